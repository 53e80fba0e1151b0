/*
 * Scales the three-word vector at A2 by the word at A3 in fixed point (shift 14), then adds
 * further-scaled copies of it into accumulators inside the structure at A0, depending on bits in
 * A1. If bit 0x20 is set, it walks a table of 128-byte entries starting at A0+148. The entry count
 * is the word at A0+1684. For each entry it adds each component times the entry's first word,
 * shifted right by 6, into the entry's words at +40, +44 and +48. Otherwise, if bit 0x10 is set,
 * it does this once, using the scale at A0+4584 and the accumulator at A0+4760..4768. Every access
 * goes through local helpers that also report to PGXP tracking when it is enabled.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801051FC(CpuContext c, IMemory m)
        {
            // The helpers below read and write memory through this cast, so the IMemory passed in
            // must be a PSMemory or the cast throws.
            PSMemory mem = (PSMemory)m;

            // Register numbers passed to PgxpCpu follow MIPS numbering, such as 2 for V0, 16 for
            // S0, 25 for T9 and 29 for SP, so tracking can follow values per register.
            uint Load(int rt, uint address)
            {
                uint value = mem.ReadU32(address);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(rt, address, value);
                }
                return value;
            }

            void Store(int rt, uint address, uint value)
            {
                mem.WriteU32(address, value);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sw(rt, address, value);
                }
            }

            // Register copies go through this so PGXP tracking sees the move even though the value
            // is unchanged.
            uint Move(int rd, int rs, uint value)
            {
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(rd, rs, value);
                }
                return value;
            }

            uint AddRegs(int rd, int rs, int rt, uint left, uint right)
            {
                uint sum = left + right;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(rd, rs, rt, sum, left, right);
                }
                return sum;
            }

            uint AddImmediate(int rt, int rs, uint immediate, uint source)
            {
                uint sum = source + immediate;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(rt, rs, (short)immediate, sum, source);
                }
                return sum;
            }

            // Signed 32x32 multiply, then the 64-bit product shifted right by 'shift' (HI:LO >> shift).
            uint FixedMul(int rs, int rt, uint left, uint right, int rd, int shift)
            {
                // Both operands are sign-extended before multiplying, so negative fixed-point
                // values keep their sign. LO, HI and T9 are overwritten as side effects, the same
                // as the real instruction sequence.
                long product = (long)(int)left * (long)(int)right;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mult(rs, rt, c.HI, c.LO, left, right, true);
                }
                uint low = c.LO;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mflo(rd, low, c.LO);
                }
                c.T9 = c.HI;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Mfhi(25, c.T9, c.HI);
                }
                uint shiftedLow = low >> shift;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Srl(rd, rd, shift, shiftedLow, low);
                }
                uint high = c.T9;
                // The result is bits shift..shift+31 of the 64-bit product. For example, 65536 ×
                // 65536 gives HI=1 and LO=0. With shift 14, that is (1 << 18) | 0 = 262144, which
                // is 2^32 >> 14. Calls here pass 14 or 6, so both shift counts stay within 1..31.
                c.T9 = c.T9 << (32 - shift);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(25, 25, 32 - shift, c.T9, high);
                }
                uint shiftedHigh = c.T9;
                uint result = shiftedHigh | shiftedLow;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Bitwise(rd, 25, rd, result, shiftedHigh, shiftedLow);
                }
                return result;
            }

            // Opens a 104-byte frame. Offset 96 holds the caller's S0, because the 0x10 path uses
            // S0 as scratch. Offsets 0..88 hold the scaled vector and intermediate products.
            ExecutionTrace.Enter(0x801051FCu);
            uint callerSp = c.SP;
            c.SP = c.SP - 104u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)(-104), c.SP, callerSp);
            }
            Store(16, c.SP + 96u, c.S0);

            // Each component is multiplied by the same scale word at A3 and shifted right by 14.
            // For example, a component of 16384 times a scale of 49152 gives 805306368 >> 14 =
            // 49152.
            c.V1 = Load(3, c.A2);
            c.V0 = Load(2, c.A3);
            c.T2 = Move(10, 4, c.A0);
            c.T0 = FixedMul(3, 2, c.V1, c.V0, 8, 14);
            c.V0 = Move(2, 8, c.T0);
            // The scaled component is stored twice. Offsets 0, 4 and 8 are what both accumulation
            // paths read back. The copies at 16, 24 and 32 are not read again here.
            Store(2, c.SP + 16u, c.V0);
            Store(2, c.SP, c.V0);

            c.V1 = Load(3, c.A2 + 4u);
            c.V0 = Load(2, c.A3);
            c.T1 = FixedMul(3, 2, c.V1, c.V0, 9, 14);
            c.V0 = Move(2, 9, c.T1);
            Store(2, c.SP + 24u, c.V0);
            Store(2, c.SP + 4u, c.V0);

            c.V1 = Load(3, c.A2 + 8u);
            c.V0 = Load(2, c.A3);
            c.T6 = FixedMul(3, 2, c.V1, c.V0, 14, 14);
            c.V0 = Move(2, 14, c.T6);
            Store(2, c.SP + 32u, c.V0);
            Store(2, c.SP + 8u, c.V0);

            // Bit 0x20 selects the per-entry table path and takes priority, so bit 0x10 is only
            // tested when 0x20 is clear.
            uint flags = c.A1;
            c.V0 = c.A1 & 32u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Andi(2, 5, (ushort)32, c.V0, flags);
            }
            // T1 is the loop index for the table path, starting at entry 0.
            c.T1 = Move(9, 0, 0u);

            if (c.V0 == 0u)
            {
                uint scaleFlags = c.A1;
                c.V0 = c.A1 & 16u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Andi(2, 5, (ushort)16, c.V0, scaleFlags);
                }
                if (c.V0 != 0u)
                {
                    // Only one scale word (A0+4584) and one accumulator at A0+4760, +4764, +4768
                    // are used here. Each component is shifted right by 6 before being added.
                    c.V1 = Load(3, c.SP);
                    c.V0 = Load(2, c.T2 + 4584u);
                    c.T7 = FixedMul(3, 2, c.V1, c.V0, 15, 6);
                    c.V1 = Move(3, 15, c.T7);
                    Store(3, c.SP + 48u, c.V1);
                    c.V0 = Load(2, c.T2 + 4760u);
                    // Wrapping 32-bit addition: the accumulator overflows silently instead of
                    // trapping.
                    c.V0 = AddRegs(2, 2, 3, c.V0, c.V1);
                    Store(2, c.SP + 40u, c.V0);
                    Store(2, c.T2 + 4760u, c.V0);

                    c.V1 = Load(3, c.SP + 4u);
                    c.V0 = Load(2, c.T2 + 4584u);
                    c.T8 = FixedMul(3, 2, c.V1, c.V0, 24, 6);
                    c.V1 = Move(3, 24, c.T8);
                    Store(3, c.SP + 56u, c.V1);
                    c.V0 = Load(2, c.T2 + 4764u);
                    c.V0 = AddRegs(2, 2, 3, c.V0, c.V1);
                    Store(2, c.SP + 48u, c.V0);
                    Store(2, c.T2 + 4764u, c.V0);

                    c.V1 = Load(3, c.SP + 8u);
                    c.V0 = Load(2, c.T2 + 4584u);
                    c.S0 = FixedMul(3, 2, c.V1, c.V0, 16, 6);
                    c.V1 = Move(3, 16, c.S0);
                    Store(3, c.SP + 64u, c.V1);
                    c.V0 = Load(2, c.T2 + 4768u);
                    c.V0 = AddRegs(2, 2, 3, c.V0, c.V1);
                    Store(2, c.SP + 56u, c.V0);
                    Store(2, c.T2 + 4768u, c.V0);
                }
            }
            else
            {
                // T0 = A0+4. Together with the +144 added later, entry i begins at A0+148+128*i.
                c.T0 = AddImmediate(8, 10, 4u, c.T2);
                while (true)
                {
                    ExecutionTrace.Block(0x801052A4u);
                    // Polled once per entry so pending interrupts are serviced during a long table
                    // walk.
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // The count is re-read from A0+1684 on every pass and compared as signed. A
                    // count of zero or a negative count skips the loop entirely.
                    c.V0 = Load(2, c.T2 + 1684u);
                    uint index = c.T1;
                    uint count = c.V0;
                    c.V0 = (uint)((int)index < (int)count ? 1 : 0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 9, 2, c.V0, index, count);
                    }
                    uint entryIndex = c.T1;
                    // Each entry is 128 bytes, hence the shift by 7. For example, i=2 gives offset
                    // 256 and an entry base of A0+404.
                    c.A0 = c.T1 << 7;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(4, 9, 7, c.A0, entryIndex);
                    }
                    if (c.V0 == 0u)
                    {
                        break;
                    }

                    c.A2 = AddRegs(6, 4, 8, c.A0, c.T0);
                    c.V0 = AddRegs(2, 4, 8, c.A0, c.T0);
                    c.V0 = AddImmediate(2, 2, 144u, c.V0);
                    // The entry's first word is its own scale factor. It is re-read before each of
                    // the three products, at 213, 231 and 248.
                    c.V1 = Load(3, c.V0);
                    c.A1 = Load(5, c.SP);
                    c.A2 = AddImmediate(6, 6, 144u, c.A2);
                    c.V0 = AddRegs(2, 4, 8, c.A0, c.T0);
                    c.V0 = AddImmediate(2, 2, 144u, c.V0);
                    Store(3, c.SP + 56u, c.V1);
                    // X component: (scaled X × entry scale) >> 6 is added into the entry word at
                    // +40.
                    c.T3 = FixedMul(5, 3, c.A1, c.V1, 11, 6);
                    c.A1 = Move(5, 11, c.T3);
                    Store(5, c.SP + 48u, c.A1);
                    c.V0 = Load(2, c.V0 + 40u);
                    c.A3 = AddRegs(7, 4, 8, c.A0, c.T0);
                    c.V1 = AddRegs(3, 4, 8, c.A0, c.T0);
                    c.V1 = AddImmediate(3, 3, 144u, c.V1);
                    c.A3 = AddImmediate(7, 7, 144u, c.A3);
                    c.V0 = AddRegs(2, 2, 5, c.V0, c.A1);
                    Store(2, c.SP + 40u, c.V0);
                    Store(2, c.A2 + 40u, c.V0);

                    c.V1 = Load(3, c.V1);
                    c.A2 = Load(6, c.SP + 4u);
                    c.V0 = AddRegs(2, 4, 8, c.A0, c.T0);
                    c.V0 = AddImmediate(2, 2, 144u, c.V0);
                    c.A1 = Move(5, 12, c.T4);
                    Store(3, c.SP + 72u, c.V1);
                    // Y component, added into +44 of the same entry. A3 and A2 both still point at
                    // that entry's base.
                    c.A1 = FixedMul(6, 3, c.A2, c.V1, 5, 6);
                    Store(5, c.SP + 64u, c.A1);
                    c.V0 = Load(2, c.V0 + 44u);
                    c.A2 = AddRegs(6, 4, 8, c.A0, c.T0);
                    c.V1 = AddRegs(3, 4, 8, c.A0, c.T0);
                    c.V1 = AddImmediate(3, 3, 144u, c.V1);
                    c.A2 = AddImmediate(6, 6, 144u, c.A2);
                    c.V0 = AddRegs(2, 2, 5, c.V0, c.A1);
                    Store(2, c.SP + 48u, c.V0);
                    Store(2, c.A3 + 44u, c.V0);

                    c.V0 = Load(2, c.V1);
                    c.V1 = Load(3, c.SP + 8u);
                    c.A0 = AddRegs(4, 4, 8, c.A0, c.T0);
                    c.A0 = AddImmediate(4, 4, 144u, c.A0);
                    c.T4 = Move(12, 5, c.A1);
                    Store(2, c.SP + 88u, c.V0);
                    // Z component, added into +48. A0 is turned into the entry base just before
                    // this, so the next pass recomputes it from T1.
                    c.T5 = FixedMul(3, 2, c.V1, c.V0, 13, 6);
                    c.V1 = Move(3, 13, c.T5);
                    Store(3, c.SP + 80u, c.V1);
                    c.V0 = Load(2, c.A0 + 48u);
                    c.V0 = AddRegs(2, 2, 3, c.V0, c.V1);
                    Store(2, c.SP + 64u, c.V0);
                    Store(2, c.A2 + 48u, c.V0);

                    // Advances to the next entry. The count check at the loop head ends the walk.
                    c.T1 = AddImmediate(9, 9, 1u, c.T1);
                }
            }

            // S0 is restored and the 104-byte frame released, matching the adjustment at entry.
            // This runs on all three paths.
            c.S0 = Load(16, c.SP + 96u);
            uint frameSp = c.SP;
            c.SP = c.SP + 104u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)104, c.SP, frameSp);
            }
        }
    }
}
