/*
 * Copies a three-word vector from offsets 4792 to 4800 of the object passed in A0 to words 4, 8
 * and 12 above the fixed base 8064 << 16. It then computes the vector's length from fixed-point
 * squares, a byte-table normalization and SquareRoot0. A nonzero length scales the copied vector
 * in place by its reciprocal and takes a chain of seven calls over the object's blocks at 4896,
 * 4932, 4968 and 4976. A zero length takes a shorter chain of three calls instead. Both paths
 * finish by copying halfwords from offset 4968 and halved words from offset 4596 into the record
 * that the object's word at 4892 points to.
 */
using Memory = RecompOne.Runtime.Memory;
using Context = RecompOne.Runtime.Context;
using ExecutionTrace = RecompOne.Runtime.Diagnostics.ExecutionTrace;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Emulates one guest routine, so inputs and outputs travel through the register file in c and
    /// through memory m, not through C# parameters or a return value. NoInlining stops the JIT from
    /// merging the body into its callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010726C(Context.CpuContext c, Memory.IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than PSMemory, so callers
        // must pass that concrete type.
        var local_memory = (Memory.PSMemory)m;
        // prev keeps a register's value before it is overwritten so the Pgxp mirror call can see
        // both old and new values; lhs and rhs hold operands, and address holds the computed load
        // or store address.
        uint prev, lhs, rhs, address;
        // A 64-bit signed product keeps all bits of a 32x32 multiply before they are split into LO
        // and HI.
        long product;
        // The argument is the decimal form of 0x8010726C, the address in the method's name.
        ExecutionTrace.Enter(2148561516);
        prev = c.SP;
        // Allocates a 112-byte frame: words 72 to 104 hold saved registers, and words 16 to 64
        // hold intermediate sums and products.
        c.SP = c.SP - 112;
        // Every Pgxp call mirrors the step just done using MIPS register numbers, as the arguments
        // show: 29 for SP, 31 for RA, 16 to 23 for S0 to S7, 2 and 3 for V0 and V1, 4 to 7 for A0
        // to A3. These calls run only while Pgxp.CpuTracking is on.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-112), c.SP, prev);
        // S2 must be saved before the next line replaces it with the incoming A0.
        local_memory.WriteU32(c.SP + 80, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 80, c.S2);
        // S2 keeps the object pointer for the whole routine. Every object offset from 4596 to 4976
        // below is relative to it, and it survives the calls because S registers are saved here
        // and restored at the end.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        // RA is saved because each call below loads a new constant into it. The saved value is
        // reloaded in the epilogue.
        local_memory.WriteU32(c.SP + 104, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 104, c.RA);
        local_memory.WriteU32(c.SP + 100, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 100, c.S7);
        local_memory.WriteU32(c.SP + 96, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 96, c.S6);
        local_memory.WriteU32(c.SP + 92, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 92, c.S5);
        local_memory.WriteU32(c.SP + 88, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 88, c.S4);
        local_memory.WriteU32(c.SP + 84, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 84, c.S3);
        local_memory.WriteU32(c.SP + 76, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 76, c.S1);
        local_memory.WriteU32(c.SP + 72, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 72, c.S0);
        // The three words are copied before any math, so all later reads and writes of the vector
        // use the copy above the base, not the object's fields.
        address = c.S2 + 4792;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        // At is rebuilt from the same constant before each store, because each store uses it only
        // as that store's base.
        c.At = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        local_memory.WriteU32(c.At + 4, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 4, c.V0);
        address = c.S2 + 4796;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        // S1 = base | 4, which equals base + 4 because the low 16 bits of the base are zero. It
        // points at the copied vector's first word and is reused when the vector is normalized.
        c.S1 = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        prev = c.S1;
        c.S1 = c.S1 | 4;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 17, (ushort)4, c.S1, prev);
        c.At = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        local_memory.WriteU32(c.At + 8, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 8, c.V0);
        address = c.S2 + 4800;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        address = c.S1;
        // Reads back the first component just written through S1.
        c.V1 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
        // S3 keeps the base itself for the length store at base + 16 and for call arguments later.
        c.S3 = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
        c.At = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        local_memory.WriteU32(c.At + 12, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 12, c.V0);
        lhs = c.V1;
        rhs = c.V1;
        // Squares the first component as signed 32-bit values into a 64-bit product.
        product = (long)(int)lhs * (long)(int)rhs;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, lhs, rhs, true);
        c.A1 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        // (LO >> 14) | (HI << 18) rebuilds bits 14 to 45 of the 64-bit product, which is the
        // product shifted right by 14 and cut to 32 bits. For example, 16384 squared is 2^28,
        // which gives LO >> 14 = 16384 and HI = 0, so the result is 16384.
        prev = c.A1;
        c.A1 = c.A1 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(5, 5, 14, c.A1, prev);
        prev = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, prev);
        lhs = c.T9;
        rhs = c.A1;
        c.A1 = lhs | rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(5, 25, 5, c.A1, lhs, rhs);
        c.V0 = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        address = c.V0 + 8;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        c.V1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
        // The first square goes to SP + 56; that slot is overwritten by the third square later.
        local_memory.WriteU32(c.SP + 56, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 56, c.V1);
        lhs = c.V0;
        rhs = c.V0;
        // Squares the second component with the same shift-by-14 step.
        product = (long)(int)lhs * (long)(int)rhs;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
        c.A2 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(6, c.A2, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        prev = c.A2;
        c.A2 = c.A2 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(6, 6, 14, c.A2, prev);
        prev = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, prev);
        lhs = c.T9;
        rhs = c.A2;
        c.A2 = lhs | rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(6, 25, 6, c.A2, lhs, rhs);
        c.A0 = unchecked((uint)(8064 << 16));
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        address = c.A0 + 12;
        c.A0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
        c.V0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        lhs = c.V1;
        rhs = c.V0;
        // V1 now holds the sum of the first two squares, which is also stored at SP + 48.
        c.V1 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
        local_memory.WriteU32(c.SP + 64, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 64, c.V0);
        c.V0 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
        local_memory.WriteU32(c.SP + 48, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
        lhs = c.A0;
        rhs = c.A0;
        // Squares the third component, read back from base + 12.
        product = (long)(int)lhs * (long)(int)rhs;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, lhs, rhs, true);
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        c.T9 = c.HI;
        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
        prev = c.V0;
        c.V0 = c.V0 >> 14;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, prev);
        prev = c.T9;
        c.T9 = c.T9 << 18;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, prev);
        lhs = c.T9;
        rhs = c.V0;
        c.V0 = lhs | rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, lhs, rhs);
        // Adds the third square, so V1 is the full sum of squares. The sum is kept at SP + 40, and
        // the third square replaces the first at SP + 56.
        lhs = c.V1;
        rhs = c.V0;
        c.V1 = lhs + rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
        local_memory.WriteU32(c.SP + 56, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 56, c.V0);
        local_memory.WriteU32(c.SP + 40, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 40, c.V1);
        // Only a sum that is positive as a signed int takes the square-root path. A zero sum, or
        // one with the sign bit set, gives a length of 0.
        if ((int)c.V1 > 0)
        {
            // The sum is stored so its bytes can be read one at a time. Offsets 51, 50, 49 and 48
            // are read in that order, from the most significant byte down, in little-endian
            // layout.
            local_memory.WriteU32(c.SP + 48, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 48, c.V1);
            c.V0 = local_memory.ReadU8(c.SP + 51);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            prev = c.V0;
            c.V0 = c.V0 & 255;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
            // Indexes a signed byte table at (32799 << 16) - 24792 with the top byte. The shift
            // left by 24 followed by the arithmetic shift right by 24 sign-extends the entry, so a
            // stored byte of 255 becomes -1.
            c.At = unchecked((uint)(32799 << 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            lhs = c.At;
            rhs = c.V0;
            c.At = lhs + rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
            c.V0 = local_memory.ReadU8(c.At - 24792);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            prev = c.V0;
            c.V0 = c.V0 << 24;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, prev);
            prev = c.V0;
            c.V1 = (uint)((int)c.V0 >> 24);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 24, c.V1, prev);
            // An entry of exactly 7 moves the scan to the next byte down. The later stages add 7,
            // 15 and 23 to their entries and compare the result against 15 and 23 in the same way,
            // so V1 grows across bytes.
            c.V0 = 7;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)7, c.V0, 0u);
            prev = c.V1;
            // Every stage sets S0 = V1 + 14, so S0 always tracks the final V1. S0 later decides
            // the exponent of the square root.
            c.S0 = c.V1 + 14;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, prev);
            if (c.V1 == c.V0)
            {
                c.V0 = local_memory.ReadU8(c.SP + 50);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // A second table at (32799 << 16) - 25160 serves the last three stages. A0 keeps
                // its base so the third and fourth stages can add their byte to it directly.
                c.A0 = unchecked((uint)(32799 << 16));
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                prev = c.A0;
                c.A0 = c.A0 - 25160;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(-25160), c.A0, prev);
                lhs = c.V0;
                rhs = c.A0;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                c.V0 = local_memory.ReadU8(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                prev = c.V0;
                c.V0 = c.V0 << 24;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, prev);
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 24);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, prev);
                prev = c.V0;
                c.V1 = c.V0 + 7;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)7, c.V1, prev);
                c.V0 = 15;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)15, c.V0, 0u);
                prev = c.V1;
                c.S0 = c.V1 + 14;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, prev);
                if (c.V1 == c.V0)
                {
                    // Third stage: the byte at SP + 49 is looked up, and 15 is added to the entry.
                    c.V0 = local_memory.ReadU8(c.SP + 49);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    lhs = c.V0;
                    rhs = c.A0;
                    c.V0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                    c.V0 = local_memory.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    prev = c.V0;
                    c.V0 = c.V0 << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, prev);
                    prev = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, prev);
                    prev = c.V0;
                    c.V1 = c.V0 + 15;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)15, c.V1, prev);
                    c.V0 = 23;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)23, c.V0, 0u);
                    prev = c.V1;
                    c.S0 = c.V1 + 14;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, prev);
                    if (c.V1 == c.V0)
                    {
                        // Last stage: the lowest byte at SP + 48 is looked up, and 23 is added.
                        // The scan ends here whatever the result.
                        c.V0 = local_memory.ReadU8(c.SP + 48);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        lhs = c.V0;
                        rhs = c.A0;
                        c.V0 = lhs + rhs;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                        c.V0 = local_memory.ReadU8(c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        prev = c.V0;
                        c.V0 = c.V0 << 24;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, prev);
                        prev = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 24);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, prev);
                        prev = c.V0;
                        c.V1 = c.V0 + 23;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, (short)23, c.V1, prev);
                        prev = c.V1;
                        c.S0 = c.V1 + 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 3, (short)14, c.S0, prev);
                    }
                }
            }
            prev = c.S0;
            // An odd S0 is made even below, so that halving it later gives an exact exponent for
            // the square root.
            c.V0 = c.S0 & 1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)1, c.V0, prev);
            if (c.V0 != 0)
            {
                // The direction is chosen from V1 before it is decremented. For V1 = 3, S0 = 17 is
                // odd, so the sum is shifted left by 2 and S0 becomes 16.
                bool shiftLeft = (int)c.V1 > 0;
                prev = c.V1;
                c.V1 = c.V1 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)(-1), c.V1, prev);
                address = c.SP + 48;
                c.V0 = local_memory.ReadU32(address);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                if (shiftLeft)
                {
                    prev = c.V0;
                    // The shift count is masked to 0 to 31, like a MIPS variable shift.
                    c.V0 = prev << ((int)c.V1 & 31);
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, prev);
                }
                else
                {
                    prev = c.V0;
                    // When V1 is zero or negative, the sum is shifted right arithmetically by one
                    // place instead.
                    c.V0 = (uint)((int)c.V0 >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, prev);
                }
                local_memory.WriteU32(c.SP + 48, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
                prev = c.S0;
                // S0 drops by one, so it is now even in both branches.
                c.S0 = c.S0 - 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(-1), c.S0, prev);
            }
            else
            {
                address = c.SP + 48;
                c.V0 = local_memory.ReadU32(address);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                prev = c.V0;
                // With S0 already even, the sum is shifted left by the full V1. A negative V1 is
                // masked to a count from 0 to 31.
                c.V0 = prev << ((int)c.V1 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)c.V1 & 31, c.V0, prev);
                local_memory.WriteU32(c.SP + 48, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 48, c.V0);
            }
            address = c.SP + 48;
            c.A0 = local_memory.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
            // RA gets a fixed constant before each call, as a jump-and-link would set it. The
            // caller's RA saved in the prologue is what gets restored.
            c.RA = 2148562016;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // SquareRoot0 takes the normalized sum in A0 and leaves its root in V0, which is moved
            // to A1.
            SquareRoot0(c, local_memory);
            c.A1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, c.A1);
            prev = c.S0;
            // The root is rescaled by 14 - S0 / 2. Continuing the example, S0 = 16 gives 14 - 8 =
            // 6, a left shift of 6. A negative result shifts right arithmetically by its negation
            // instead.
            c.V1 = (uint)((int)c.S0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 16, 1, c.V1, prev);
            c.V0 = 14;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)14, c.V0, 0u);
            lhs = c.V0;
            rhs = c.V1;
            c.V1 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, lhs, rhs);
            rhs = c.V1;
            c.V0 = 0u - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 3, c.V0, 0u, rhs);
            if ((int)c.V1 >= 0)
            {
                prev = c.A1;
                c.A1 = prev << ((int)c.V1 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)c.V1 & 31, c.A1, prev);
            }
            else
            {
                prev = c.A1;
                c.A1 = (uint)((int)prev >> ((int)c.V0 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, (int)c.V0 & 31, c.A1, prev);
            }
        }
        else
        {
            // A sum that is not positive gives a length of zero, which skips the normalization and
            // selects the shorter call chain below.
            c.A1 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        }
        // The length is stored at SP + 32 and SP + 24. When it is nonzero, these slots are
        // overwritten below with the scaled components.
        local_memory.WriteU32(c.SP + 32, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 32, c.A1);
        local_memory.WriteU32(c.SP + 24, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 24, c.A1);
        // This guard keeps the integer division below from ever seeing a zero divisor, which would
        // throw in C#.
        if (c.A1 != 0)
        {
            c.V1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 20, c.V1);
            c.T0 = 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, (ushort)1, c.T0, 0u);
            // T9 = 16384 << 16 = 2^30, which is divided by the length.
            c.T9 = unchecked((uint)(16384 << 16));
            if (Pgxp.CpuTracking) PgxpCpu.Lui(25, c.T9);
            lhs = c.T9;
            rhs = c.A1;
            c.LO = (uint)((int)lhs / (int)rhs);
            c.HI = (uint)((int)lhs % (int)rhs);
            if (Pgxp.CpuTracking) PgxpCpu.Div(25, 5, c.HI, c.LO, lhs, rhs, true);
            c.T9 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(25, c.T9, c.LO);
            // Multiplying by 1 and applying the 64-bit shift-right-by-2 step gives V1 = (2^30 /
            // length) >> 2, about 2^28 / length. For length 16384, the quotient is 65536 and V1 =
            // 16384.
            lhs = c.T0;
            rhs = c.T9;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 25, c.HI, c.LO, lhs, rhs, true);
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            prev = c.V1;
            c.V1 = c.V1 >> 2;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 2, c.V1, prev);
            prev = c.T9;
            c.T9 = c.T9 << 30;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 30, c.T9, prev);
            lhs = c.T9;
            rhs = c.V1;
            c.V1 = lhs | rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 25, 3, c.V1, lhs, rhs);
            // Each component at S1, S1 + 4 and S1 + 8 is multiplied by the reciprocal with the
            // shift-by-14 step and written back in place. Copies also go to SP + 24, SP + 32 and
            // SP + 40. For x = 8192 and reciprocal 16384, the result is 8192.
            address = c.S1;
            c.V0 = local_memory.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
            local_memory.WriteU32(c.SP + 24, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 24, c.V1);
            lhs = c.V0;
            rhs = c.V1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
            c.S5 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(21, c.S5, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            prev = c.S5;
            c.S5 = c.S5 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(21, 21, 14, c.S5, prev);
            prev = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, prev);
            lhs = c.T9;
            rhs = c.S5;
            c.S5 = lhs | rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(21, 25, 21, c.S5, lhs, rhs);
            c.V0 = c.S5;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 21, c.V0);
            local_memory.WriteU32(c.SP + 24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
            local_memory.WriteU32(c.S1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1, c.V0);
            // Second component, scaled the same way.
            address = c.S1 + 4;
            c.V0 = local_memory.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
            lhs = c.V0;
            rhs = c.V1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, lhs, rhs, true);
            c.S6 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(22, c.S6, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            prev = c.S6;
            c.S6 = c.S6 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(22, 22, 14, c.S6, prev);
            prev = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, prev);
            lhs = c.T9;
            rhs = c.S6;
            c.S6 = lhs | rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(22, 25, 22, c.S6, lhs, rhs);
            // Third component, scaled the same way.
            address = c.S1 + 8;
            c.A0 = local_memory.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
            c.V0 = c.S6;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 22, c.V0);
            local_memory.WriteU32(c.SP + 32, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);
            local_memory.WriteU32(c.S1 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, c.V0);
            c.V0 = c.S7;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 23, c.V0);
            lhs = c.A0;
            rhs = c.V1;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 3, c.HI, c.LO, lhs, rhs, true);
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            c.T9 = c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(25, c.T9, c.HI);
            prev = c.V0;
            c.V0 = c.V0 >> 14;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 14, c.V0, prev);
            prev = c.T9;
            c.T9 = c.T9 << 18;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(25, 25, 18, c.T9, prev);
            lhs = c.T9;
            rhs = c.V0;
            c.V0 = lhs | rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 25, 2, c.V0, lhs, rhs);
            local_memory.WriteU32(c.SP + 40, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 40, c.V0);
            local_memory.WriteU32(c.S1 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, c.V0);
        }
        // The length, or 0, is stored at base + 16, and that word is read back to choose the
        // branch.
        local_memory.WriteU32(c.S3 + 16, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S3 + 16, c.A1);
        address = c.S3 + 16;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        local_memory.WriteU32(c.SP + 16, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 16, c.A1);
        if (c.V0 != 0)
        {
            prev = c.S3;
            // S1 = base + 324 is an area handed to the next three calls.
            c.S1 = c.S3 + 324;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 19, (short)324, c.S1, prev);
            // func_801433EC receives A0 = base + 324, A1 = base + 4 (the normalized vector) and A2
            // = base + 16 (the length). The OR instructions equal additions because the base's low
            // bits are zero.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            prev = c.S3;
            c.A1 = c.S3 | 4;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 19, (ushort)4, c.A1, prev);
            prev = c.S3;
            c.A2 = c.S3 | 16;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 19, (ushort)16, c.A2, prev);
            c.RA = 2148562284;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801433EC(c, local_memory);
            // A0 is reloaded from S1 before the call, because the code does not count on argument
            // registers surviving a call, only S registers.
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            prev = c.S2;
            c.A1 = c.S2 + 4976;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 18, (short)4976, c.A1, prev);
            c.RA = 2148562296;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // ComputeRotationAngles receives base + 324 in A0 and the object's block at 4976 in
            // A1.
            ComputeRotationAngles(c, local_memory);
            prev = c.S2;
            // S0 = object + 4932 is the first argument to func_80143FA4 and ApplyTransformPair;
            // the area at base + 324 is the second argument to func_80143FA4.
            c.S0 = c.S2 + 4932;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, (short)4932, c.S0, prev);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 2148562312;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80143FA4(c, local_memory);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 2148562320;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyTransformPair(c, local_memory);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            prev = c.S2;
            // S0 now holds object + 4896. TransposeMatrix3x3 gets A0 = object + 4932 and A1 =
            // object + 4896.
            c.S0 = c.S2 + 4896;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, (short)4896, c.S0, prev);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 2148562336;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            TransposeMatrix3x3(c, local_memory);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            prev = c.S2;
            // The second ComputeRotationAngles call pairs object + 4896 with the block at 4968.
            // Those halfwords at 4968 are copied out in the tail.
            c.A1 = c.S2 + 4968;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 18, (short)4968, c.A1, prev);
            c.RA = 2148562348;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeRotationAngles(c, local_memory);
            // The record pointer at object + 4892 plus 128 is the second argument to
            // ShiftWordsToHalfwords, with object + 4896 as the first.
            address = c.S2 + 4892;
            c.A1 = local_memory.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, address, c.A1);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            prev = c.A1;
            c.A1 = c.A1 + 128;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, prev);
            c.RA = 2148562364;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ShiftWordsToHalfwords(c, local_memory);
        }
        else
        {
            // Zero-length path: func_80142F74 gets object + 4896 and the record pointer + 128.
            // func_8014337C gets object + 4896 and object + 4968.
            address = c.S2 + 4892;
            c.A1 = local_memory.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, address, c.A1);
            prev = c.S2;
            c.S0 = c.S2 + 4896;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, (short)4896, c.S0, prev);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            prev = c.A1;
            c.A1 = c.A1 + 128;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)128, c.A1, prev);
            c.RA = 2148562392;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80142F74(c, local_memory);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            prev = c.S2;
            c.A1 = c.S2 + 4968;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 18, (short)4968, c.A1, prev);
            c.RA = 2148562404;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014337C(c, local_memory);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            prev = c.S2;
            c.A1 = c.S2 + 4932;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 18, (short)4932, c.A1, prev);
            c.RA = 2148562416;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // TransposeMatrix3x3 here receives A0 = object + 4896 and A1 = object + 4932, the
            // reverse of the order used in the nonzero branch.
            TransposeMatrix3x3(c, local_memory);
        }
        // Both branches join here. The record pointer at object + 4892 is reloaded before each of
        // the three halfword copies.
        address = c.S2 + 4892;
        c.V1 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
        address = c.S2 + 4968;
        c.V0 = local_memory.ReadU16(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
        // Halfwords at object + 4968, 4970 and 4972 go to record + 160, 162 and 164. Only the low
        // 16 bits of V0 are written, so the zero-extension from ReadU16 does not change the stored
        // value.
        local_memory.WriteU16(c.V1 + 160, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 160, c.V0);
        address = c.S2 + 4892;
        c.V1 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
        address = c.S2 + 4970;
        c.V0 = local_memory.ReadU16(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
        local_memory.WriteU16(c.V1 + 162, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 162, c.V0);
        address = c.S2 + 4892;
        c.V1 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
        address = c.S2 + 4972;
        c.V0 = local_memory.ReadU16(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, address, c.V0);
        local_memory.WriteU16(c.V1 + 164, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164, c.V0);
        // Words at object + 4596, 4600 and 4604 are halved with an arithmetic shift, which rounds
        // toward negative infinity (7 becomes 3, -3 becomes -2). They are stored at record + 168,
        // 172 and 176.
        address = c.S2 + 4596;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        address = c.S2 + 4892;
        // This pointer in V1 is loaded once and used for all three word stores.
        c.V1 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, address, c.V1);
        prev = c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, prev);
        local_memory.WriteU32(c.V1 + 168, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168, c.V0);
        address = c.S2 + 4600;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        prev = c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, prev);
        local_memory.WriteU32(c.V1 + 172, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172, c.V0);
        address = c.S2 + 4604;
        c.V0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        prev = c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, prev);
        local_memory.WriteU32(c.V1 + 176, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 176, c.V0);
        // Restores RA and S0 to S7 from the same slots the prologue used. A and V registers are
        // left as the body last set them.
        address = c.SP + 104;
        c.RA = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address, c.RA);
        address = c.SP + 100;
        c.S7 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, address, c.S7);
        address = c.SP + 96;
        c.S6 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, address, c.S6);
        address = c.SP + 92;
        c.S5 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
        address = c.SP + 88;
        c.S4 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
        address = c.SP + 84;
        c.S3 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, address, c.S3);
        address = c.SP + 80;
        c.S2 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, address, c.S2);
        address = c.SP + 76;
        c.S1 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, address, c.S1);
        address = c.SP + 72;
        c.S0 = local_memory.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, address, c.S0);
        prev = c.SP;
        // Pops the 112-byte frame; this amount must match the allocation at the top.
        c.SP = c.SP + 112;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)112, c.SP, prev);
    }
}
