/*
 * Updates one 172-byte record picked by two 16-bit indices. It moves the record's current value
 * toward its target, either by a signed step on every call or by one unit every N calls. It then
 * stores a scaled halfword derived from that value, and clears two flag bits in the record once
 * the countdown reaches zero or the value reaches the target. The record address is a pointer read
 * from a table slot chosen by the low halfword of A0, plus 172 times the low halfword of A1. When
 * Pgxp.CpuTracking is on, every register and memory operation is also reported to PgxpCpu. Two
 * small methods write 1 or 0 to the same global halfword, so whichever runs last decides its
 * value.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Reads A0 (table index) and A1 (record index) and uses only their low halfwords,
        /// sign-extended. It writes several record fields and leaves A3 pointing at the record. Two
        /// paths return early before the flag bits are cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F1B70(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if the caller passes any other IMemory
            // implementation.
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x800F1B70u);
            // prev, lhs and rhs keep operand values from before the destination register is
            // overwritten. The tracker therefore still gets the true inputs when source and
            // destination are the same, as in c.V0 <<= 2.
            uint prev, lhs, rhs, addr;
            prev = c.A1;
            // Shifting left 16 and then arithmetic-right 16 sign-extends the low halfword. For
            // example, A1 = 0x0001FFFF gives A2 = -1.
            c.A2 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.A2, PgxpReg.A1, 16, c.A2, prev);
            prev = c.A2;
            c.A2 = (uint)((int)c.A2 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpReg.A2, PgxpReg.A2, 16, c.A2, prev);
            prev = c.A2;
            // This chain, together with the later subtract and shift, builds 172 * index without a
            // multiply. With x as the index, the steps are 3x, 12x, 11x, 44x, 43x, and finally
            // 172x. For index 2 that is 344.
            c.V0 = c.A2 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.A2, 1, c.V0, prev);
            lhs = c.V0; rhs = c.A2;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.V0, PgxpReg.V0, PgxpReg.A2, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 2, c.V0, prev);
            lhs = c.V0; rhs = c.A2;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V0, PgxpReg.V0, PgxpReg.A2, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 2, c.V0, prev);
            prev = c.A0;
            // Shifting left 16 and then arithmetic-right 14 sign-extends A0's low halfword and
            // multiplies it by 4 in one step. For example, A0 = 3 gives a byte offset of 12 into
            // the pointer table.
            c.V1 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V1, PgxpReg.A0, 16, c.V1, prev);
            prev = c.V1;
            c.V1 = (uint)((int)c.V1 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpReg.V1, PgxpReg.V1, 14, c.V1, prev);
            lhs = c.V0; rhs = c.A2;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V0, PgxpReg.V0, PgxpReg.A2, c.V0, lhs, rhs);
            // Base of a table of 32-bit pointers. Adding the scaled A0 index gives the slot whose
            // pointer is loaded next.
            c.At = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpReg.AT, c.At);
            prev = c.At;
            c.At = c.At + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.AT, PgxpReg.AT, 7268, c.At, prev);
            lhs = c.At; rhs = c.V1;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.AT, PgxpReg.AT, PgxpReg.V1, c.At, lhs, rhs);
            addr = c.At;
            c.V1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
            prev = c.V0;
            c.V0 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 2, c.V0, prev);
            // A2 saves the original A0, because A0 is reused for the target value below. It is
            // needed again to rebuild the table slot address.
            c.A2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(PgxpReg.A2, PgxpReg.A0, c.A2);
            lhs = c.V0; rhs = c.V1;
            // A3 is the record address, and every field access below is relative to it. The fields
            // used are: +0xa0 countdown, +0x44 signed step or period, +0x8c current value, +0xa4
            // target, +0x4A multiplier, +0x70 derived halfword, +0x90 flags.
            c.A3 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.A3, PgxpReg.V0, PgxpReg.V1, c.A3, lhs, rhs);
            addr = c.A3 + 0xa0u;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V0, addr, c.V0);
            addr = c.A3 + 0x44u;
            c.T0 = (uint)(short)memory.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(PgxpReg.T0, addr, c.T0);
            prev = c.V0;
            // The countdown is decremented before the branch, and both branches store the
            // decremented value back to +0xa0.
            c.V0 -= 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.V0, PgxpReg.V0, -1, c.V0, prev);
            // For a step of zero or below, the value moves toward the target by the step's
            // magnitude on every call, clamped at the target. Example upward: cur 10, target 20,
            // step -4 gives 14; from cur 18 it would give 22, which is clamped to 20. A step of 0
            // leaves the value unchanged.
            if ((int)c.T0 <= 0)
            {
                memory.WriteU32(c.A3 + 0xa0u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V0, c.A3 + 0xa0u, c.V0);
                addr = c.A3 + 0x8cu;
                c.V1 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
                addr = c.A3 + 0xa4u;
                c.A0 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.A0, addr, c.A0);
                lhs = c.A0; rhs = c.V1;
                // Both comparisons here are unsigned, so a value or target with the top bit set
                // counts as large.
                c.V0 = (uint)(lhs < rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpReg.V0, PgxpReg.A0, PgxpReg.V1, c.V0, lhs, rhs);
                if (c.V0 == 0)
                {
                    lhs = c.T0; rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.V0, PgxpReg.T0, PgxpReg.V1, c.V0, lhs, rhs);
                    lhs = c.V1; rhs = c.A0;
                    c.V0 = (uint)(lhs < rhs ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpReg.V0, PgxpReg.V1, PgxpReg.A0, c.V0, lhs, rhs);
                    // Reached when cur equals target. The difference is computed but not stored,
                    // so the value stays at the target.
                    if (c.V0 == 0)
                    {
                        lhs = c.V1; rhs = c.T0;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V0, PgxpReg.V1, PgxpReg.T0, c.V0, lhs, rhs);
                    }
                    else
                    {
                        // Subtracting a step of zero or below raises the value. The target is
                        // reloaded before the clamp compare.
                        lhs = c.V1; rhs = c.T0;
                        c.V0 = lhs - rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V0, PgxpReg.V1, PgxpReg.T0, c.V0, lhs, rhs);
                        addr = c.A3 + 0xa4u;
                        c.A0 = memory.ReadU32(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.A0, addr, c.A0);
                        memory.WriteU32(c.A3 + 0x8cu, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V0, c.A3 + 0x8cu, c.V0);
                        lhs = c.A0; rhs = c.V0;
                        c.V0 = (uint)(lhs < rhs ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpReg.V0, PgxpReg.A0, PgxpReg.V0, c.V0, lhs, rhs);
                        // If the stepped value passed the target, the target itself is written
                        // back instead.
                        if (c.V0 != 0) { memory.WriteU32(c.A3 + 0x8cu, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.A0, c.A3 + 0x8cu, c.A0); }
                    }
                }
                else
                {
                    // Reached when target < cur. Adding the non-positive step lowers the value,
                    // for example cur 20 with step -4 gives 16, clamped up to the target if it
                    // falls below it.
                    lhs = c.T0; rhs = c.V1;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.V0, PgxpReg.T0, PgxpReg.V1, c.V0, lhs, rhs);
                    memory.WriteU32(c.A3 + 0x8cu, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V0, c.A3 + 0x8cu, c.V0);
                    lhs = c.V0; rhs = c.A0;
                    c.V0 = (uint)(lhs < rhs ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpReg.V0, PgxpReg.V0, PgxpReg.A0, c.V0, lhs, rhs);
                    if (c.V0 != 0) { memory.WriteU32(c.A3 + 0x8cu, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.A0, c.A3 + 0x8cu, c.A0); }
                }
            }
            else
            {
                // For a positive step, the field acts as a period: the value moves by exactly 1
                // only when the decremented countdown divides evenly by it. Example with period 4:
                // countdown 9 becomes 8, remainder 0, so the value steps. Countdown 8 becomes 7,
                // remainder 3, so the method returns.
                memory.WriteU32(c.A3 + 0xa0u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V0, c.A3 + 0xa0u, c.V0);
                {
                    uint dividend = c.V0;
                    uint divisor = c.T0;
                    if (divisor != 0) { c.LO = dividend / divisor; c.HI = dividend % divisor; }
                    if (Pgxp.CpuTracking) PgxpCpu.Div(PgxpReg.V0, PgxpReg.T0, c.HI, c.LO, dividend, divisor, false);
                    if (c.T0 == 0) { Bios.Break(c, m); }
                }
                c.V0 = c.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(PgxpReg.V0, c.V0, c.HI);
                // A non-zero remainder returns at once, skipping the derived halfword and the flag
                // clearing.
                if (c.V0 != 0) return;
                addr = c.A3 + 0x8cu;
                c.V1 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
                addr = c.A3 + 0xa4u;
                c.A0 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.A0, addr, c.A0);
                lhs = c.A0; rhs = c.V1;
                c.V0 = (uint)(lhs < rhs ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpReg.V0, PgxpReg.A0, PgxpReg.V1, c.V0, lhs, rhs);
                // Target below the current value, so step down by 1.
                if (c.V0 != 0)
                {
                    prev = c.V1;
                    c.V0 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.V0, PgxpReg.V1, -1, c.V0, prev);
                    memory.WriteU32(c.A3 + 0x8cu, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V0, c.A3 + 0x8cu, c.V0);
                }
                else
                {
                    prev = c.V1;
                    c.V0 = c.V1 - 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.V0, PgxpReg.V1, -1, c.V0, prev);
                    lhs = c.V1; rhs = c.A0;
                    c.V0 = (uint)(lhs < rhs ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(PgxpReg.V0, PgxpReg.V1, PgxpReg.A0, c.V0, lhs, rhs);
                    // The value equals the target here, so the incremented value is discarded and
                    // nothing is stored.
                    if (c.V0 == 0)
                    {
                        prev = c.V1;
                        c.V0 = c.V1 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.V0, PgxpReg.V1, 1, c.V0, prev);
                    }
                    else
                    {
                        prev = c.V1;
                        c.V0 = c.V1 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.V0, PgxpReg.V1, 1, c.V0, prev);
                        memory.WriteU32(c.A3 + 0x8cu, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V0, c.A3 + 0x8cu, c.V0);
                    }
                }
            }
            // Signed 64-bit product of the halfword at +0x4A and the current value. Only the low
            // 32 bits in LO are used below.
            addr = c.A3 + 0x4Au;
            c.V1 = (uint)(short)memory.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(PgxpReg.V1, addr, c.V1);
            addr = c.A3 + 0x8cu;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V0, addr, c.V0);
            lhs = c.V1; rhs = c.V0;
            { long _prod = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)_prod; c.HI = (uint)(_prod >> 32); }
            if (Pgxp.CpuTracking) PgxpCpu.Mult(PgxpReg.V1, PgxpReg.V0, c.HI, c.LO, lhs, rhs, true);
            // Loads a global word g. The shift and subtract give 15g, and the next shift gives
            // 60g, which becomes the divisor.
            c.V0 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpReg.V0, c.V0);
            addr = c.V0 + 0x340u;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V0, addr, c.V0);
            prev = c.V0;
            c.V1 = c.V0 << 4;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V1, PgxpReg.V0, 4, c.V1, prev);
            c.A0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(PgxpReg.A0, c.A0, c.LO);
            lhs = c.V1; rhs = c.V0;
            c.V1 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V1, PgxpReg.V1, PgxpReg.V0, c.V1, lhs, rhs);
            prev = c.V1;
            c.V1 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V1, PgxpReg.V1, 2, c.V1, prev);
            prev = c.A0;
            // The dividend is 10 times the product, built as (p*4 + p)*2. Example: multiplier 100,
            // cur 60, g 10 gives 60000 / 600 = 100.
            c.V0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.A0, 2, c.V0, prev);
            lhs = c.V0; rhs = c.A0;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.V0, PgxpReg.V0, PgxpReg.A0, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 <<= 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 1, c.V0, prev);
            {
                // The division is unsigned. If the divisor is 0, LO keeps the product from the
                // multiply and Bios.Break is called after the tracker sees the operands.
                uint dividend = c.V0;
                uint divisor = c.V1;
                if (divisor != 0) { c.LO = dividend / divisor; c.HI = dividend % divisor; }
                if (Pgxp.CpuTracking) PgxpCpu.Div(PgxpReg.V0, PgxpReg.V1, c.HI, c.LO, dividend, divisor, false);
                if (c.V1 == 0) { Bios.Break(c, m); }
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(PgxpReg.V0, c.V0, c.LO);
            // Only the low 16 bits of the quotient are stored.
            memory.WriteU16(c.A3 + 0x70u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(PgxpReg.V0, c.A3 + 0x70u, c.V0);
            prev = c.V0;
            // Shifting left 16 moves the stored halfword's sign bit into bit 31. A quotient whose
            // low halfword is 0 or has its top bit set, such as 0x18000, therefore gets 1 written
            // over it. Only positive halfword values survive.
            c.V0 <<= 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 16, c.V0, prev);
            if ((int)c.V0 > 0)
            {
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpReg.V0, PgxpReg.ZERO, 1, c.V0, 0u);
            }
            else
            {
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpReg.V0, PgxpReg.ZERO, 1, c.V0, 0u);
                memory.WriteU16(c.A3 + 0x70u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(PgxpReg.V0, c.A3 + 0x70u, c.V0);
            }
            // Reads back the decremented countdown. If it is zero the flags are cleared; otherwise
            // they are cleared only when the current value equals the target.
            addr = c.A3 + 0xa0u;
            c.V0 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V0, addr, c.V0);
            if (c.V0 == 0)
            {
                prev = c.A2;
                // Both paths shift the saved A0 up 16 so that the later arithmetic-right-14
                // rebuilds the same table slot offset.
                c.A2 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.A2, PgxpReg.A2, 16, c.A2, prev);
            }
            else
            {
                prev = c.A2;
                c.A2 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.A2, PgxpReg.A2, 16, c.A2, prev);
                addr = c.A3 + 0x8cu;
                c.V1 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
                addr = c.A3 + 0xa4u;
                c.V0 = memory.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V0, addr, c.V0);
                if (c.V1 != c.V0) return;
            }
            prev = c.A1;
            // A1 has not been changed, so this rebuilds the same 172-byte record offset as before.
            c.V1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V1, PgxpReg.A1, 16, c.V1, prev);
            prev = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpReg.V1, PgxpReg.V1, 16, c.V1, prev);
            prev = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V1, 1, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.V0, PgxpReg.V0, PgxpReg.V1, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 2, c.V0, prev);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V0, PgxpReg.V0, PgxpReg.V1, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 2, c.V0, prev);
            c.A0 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpReg.A0, c.A0);
            prev = c.A0;
            c.A0 = c.A0 + 7268u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(PgxpReg.A0, PgxpReg.A0, 7268, c.A0, prev);
            prev = c.A2;
            c.A2 = (uint)((int)c.A2 >> 14);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(PgxpReg.A2, PgxpReg.A2, 14, c.A2, prev);
            lhs = c.A2; rhs = c.A0;
            c.A2 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.A2, PgxpReg.A2, PgxpReg.A0, c.A2, lhs, rhs);
            addr = c.A2;
            // The record pointer is read again from the table slot rather than taken from A3. The
            // record address is then recomputed from it.
            c.A1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.A1, addr, c.A1);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(PgxpReg.V0, PgxpReg.V0, PgxpReg.V1, c.V0, lhs, rhs);
            prev = c.V0;
            c.V0 <<= 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(PgxpReg.V0, PgxpReg.V0, 2, c.V0, prev);
            lhs = c.V0; rhs = c.A1;
            c.A1 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.A1, PgxpReg.V0, PgxpReg.A1, c.A1, lhs, rhs);
            addr = c.A1 + 0x90u;
            c.V1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
            // The mask clears only the bit with value 0x40 in the word at +0x90 and keeps every
            // other bit.
            c.A0 = 0xffffffbfu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(PgxpReg.A0, c.A0);
            lhs = c.V1; rhs = c.A0;
            c.V1 = lhs & rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(PgxpReg.V1, PgxpReg.V1, PgxpReg.A0, c.V1, lhs, rhs);
            memory.WriteU32(c.A1 + 0x90u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V1, c.A1 + 0x90u, c.V1);
            // The table slot is read once more and the same offset is added again. The bit with
            // value 0x80 is then cleared in the same word, so for example flags 0xC5 end up as
            // 0x05.
            addr = c.A2;
            c.V1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
            lhs = c.V0; rhs = c.V1;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(PgxpReg.V0, PgxpReg.V0, PgxpReg.V1, c.V0, lhs, rhs);
            addr = c.V0 + 0x90u;
            c.V1 = memory.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(PgxpReg.V1, addr, c.V1);
            c.A0 = 0xffffff7fu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(PgxpReg.A0, c.A0);
            lhs = c.V1; rhs = c.A0;
            c.V1 = lhs & rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(PgxpReg.V1, PgxpReg.V1, PgxpReg.A0, c.V1, lhs, rhs);
            memory.WriteU32(c.V0 + 0x90u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(PgxpReg.V1, c.V0 + 0x90u, c.V1);
            return;
        }
        /// <summary>
        /// Stores 1 into a global halfword. Nothing else changes besides V0 and AT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SsSetMono(CpuContext c, IMemory m)
        {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x800F1D58u);
            c.V0 = 1;
            // ORing the zero register with 1 loads the constant 1, and the tracker records it as
            // such.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(PgxpReg.V0, PgxpReg.ZERO, 1, c.V0, 0u);
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpReg.AT, c.At);
            memory.WriteU16(c.At + 0x52D0u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(PgxpReg.V0, c.At + 0x52D0u, c.V0);
            return;
        }
        /// <summary>
        /// Writes 0 to the same global halfword that SsSetMono sets to 1, so a later call to either
        /// one overwrites the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SsSetStereo(CpuContext c, IMemory m)
        {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x800F1D6Cu);
            c.At = 2149449728u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(PgxpReg.AT, c.At);
            memory.WriteU16(c.At + 0x52D0u, (ushort)0); if (Pgxp.CpuTracking) PgxpCpu.Sh(PgxpReg.ZERO, c.At + 0x52D0u, 0u);
            return;
        }
    }
}
