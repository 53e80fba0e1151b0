/*
 * Fills one 52-byte record in a table at 0x801D2A98, indexed by the low 16 bits of the first
 * argument, and returns that index, or -1 if it rejects the call. A busy word at 0x801F0000-0x7B5C
 * guards the work: if it already holds 1 the call returns -1 at once; otherwise it is set to 1
 * while the method runs and cleared to 0 on every exit after that. Arguments and fields read from
 * a 16-byte-entry table and a 32-byte-entry table are first staged into bytes and halfwords
 * between 0x801F0000-0x5F58 and -0x5F3E, then copied into the record before func_800F26D0 and one
 * of two follow-up call paths run. Registers live in the CpuContext and memory goes through
 * PSMemory; when Pgxp.CpuTracking is on, each step is also reported to PgxpCpu with its register
 * numbers and values.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// The JIT never inlines this method, so every call keeps its own frame.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F6184(CpuContext c, IMemory m)
    {
        // Calls go through the IMemory parameter, but all direct loads and stores use this
        // PSMemory view, so m must actually be a PSMemory or this cast throws.
        var rdram = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F6184);
    uint OLD_SP;
    // Scratch values: ea holds computed load addresses, prev and lhs hold a register's value
    // before it is overwritten so PGXP can be given the input operand, and rhs is the divisor.
    uint ea, prev, lhs, rhs;
    // Set to true only when every check passes and the 32-byte table entry has a nonzero halfword
    // at offset 22; it selects the path that writes the record and returns the index.
    bool keyOn = false;
    OLD_SP = c.SP;
    // Reserves a 64-byte frame; the saved registers occupy SP+24..SP+63 and SP+16 holds a local
    // halfword.
    c.SP = c.SP - 64;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, OLD_SP); }
    // RA, FP and S7..S0 are saved here and restored in the epilogue, so the caller sees them
    // unchanged even though this method uses all of them as working registers.
    rdram.WriteU32(c.SP + 60, c.RA);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 60, c.RA); }
    rdram.WriteU32(c.SP + 56, c.FP);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(30, c.SP + 56, c.FP); }
    rdram.WriteU32(c.SP + 52, c.S7);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.SP + 52, c.S7); }
    rdram.WriteU32(c.SP + 48, c.S6);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 48, c.S6); }
    rdram.WriteU32(c.SP + 44, c.S5);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 44, c.S5); }
    rdram.WriteU32(c.SP + 40, c.S4);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 40, c.S4); }
    rdram.WriteU32(c.SP + 36, c.S3);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 36, c.S3); }
    rdram.WriteU32(c.SP + 32, c.S2);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 32, c.S2); }
    rdram.WriteU32(c.SP + 28, c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 28, c.S1); }
    rdram.WriteU32(c.SP + 24, c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 24, c.S0); }
    c.S4 = c.A0;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 4, c.S4); }
    // Only the low halfword of the second argument is kept; it is reloaded into T0 much later and
    // written to record offset 0x16.
    rdram.WriteU16(c.SP + 16, (ushort)c.A1);
    if (Pgxp.CpuTracking) { PgxpCpu.Sh(5, c.SP + 16, c.A1); }
    c.S7 = c.A2;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(23, 6, c.S7); }
    c.S3 = c.A3;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 7, c.S3); }
    // V1 = 1 serves both as the value compared against the busy word and as the value stored into
    // it.
    c.V1 = 1;
    if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)1), c.V1, 0u); }
    // With the frame now 64 bytes, SP+80..SP+92 are the caller's SP+16..SP+28, the fifth to eighth
    // arguments. S1 and S0 get the seventh and eighth words, S5 and FP the halfwords of the fifth
    // and sixth.
    c.S1 = rdram.ReadU32(c.SP + 88);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.SP + 88, c.S1); }
    c.S0 = rdram.ReadU32(c.SP + 92);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + 92, c.S0); }
    c.S5 = rdram.ReadU16(c.SP + 80);
    if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, c.SP + 80, c.S5); }
    c.FP = rdram.ReadU16(c.SP + 84);
    if (Pgxp.CpuTracking) { PgxpCpu.Lh(30, c.SP + 84, c.FP); }
    c.V0 = 0x801F0000;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
    // The busy word at 0x801F0000-0x7B5C; if it already equals 1, control goes to the final else
    // and returns -1 without touching anything else.
    ea = c.V0 - 0x7B5C;
    c.V0 = rdram.ReadU32(ea);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
    // S2 keeps a second copy of the seventh argument; it is used later when the seventh argument
    // is the larger of the pair.
    c.S2 = c.S1;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 17, c.S2); }
    if (c.V0 != c.V1) //BNE
    {
        // S6 takes the eighth argument, which is stored when it is the larger of the pair.
        c.S6 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 16, c.S6); }
        c.At = 0x801F0000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        // Marks the busy word as 1; from here on both exits of this block clear it back to 0.
        rdram.WriteU32(c.At - 0x7B5C, c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.At - 0x7B5C, c.V1); }
        // Range check on the index: only low-16-bit values 0..23 continue. For example, 30 gives
        // V0 = 0, keyOn stays false, and the call returns -1.
        c.V0 = c.S4 & 0xFFFF;
        if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 20, unchecked((ushort)65535), c.V0, c.S4); }
        prev = c.V0;
        c.V0 = (uint)(c.V0 < 24 ? 1 : 0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sltiu(2, 2, unchecked((ushort)24), c.V0, prev); }
        if (c.V0 == 0) //BEQ
        {
            // Only the shifted value is computed on this rejected path; no call is made.
            c.A0 = c.A1 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 5, 16, c.A0, c.A1); }
        }
        else
        {
            // Each shift left by 16 then arithmetic shift right by 16 sign-extends the low
            // halfword, so A1 = 0x0001FFFF becomes A0 = 0xFFFFFFFF (-1).
            c.A0 = c.A1 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 5, 16, c.A0, c.A1); }
            prev = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, prev); }
            c.A1 = c.A2 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 6, 16, c.A1, c.A2); }
            prev = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 16, c.A1, prev); }
            c.RA = 0x800F6218;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // SpuVmVSetUp gets the sign-extended second and third arguments. Any nonzero V0 it
            // returns abandons the setup, and the method returns -1 after clearing the busy word.
            SpuVmVSetUp(c, m);
            if (c.V0 != 0) //BNE
            {
                c.V0 = 33;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)33), c.V0, 0u); }
            }
            else
            {
                c.V0 = 33;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)33), c.V0, 0u); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                // The constant 33 is stored at -0x5F42, and the fifth, sixth and fourth arguments
                // are staged as single bytes; only their low 8 bits survive.
                rdram.WriteU16(c.At - 0x5F42, (ushort)c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.At - 0x5F42, c.V0); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F56, (byte)c.S5);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F56, c.S5); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F55, (byte)c.FP);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F55, c.FP); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F4C, (byte)c.S3);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4C, c.S3); }
                // A0 and V1 become the sign-extended low halves of the seventh and eighth
                // arguments. The three branches below always store the larger of the two into byte
                // -0x5F54 and a scaled ratio into byte -0x5F53.
                c.V0 = c.S1 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 17, 16, c.V0, c.S1); }
                c.A0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 2, 16, c.A0, c.V0); }
                c.V0 = c.S0 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 16, 16, c.V0, c.S0); }
                c.V1 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 2, 16, c.V1, c.V0); }
                // Unequal pair: V0 = 1 when the eighth is below the seventh.
                if (c.A0 != c.V1) //BEQ
                {
                    c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 3, 4, c.V0, c.V1, c.A0); }
                    // Eighth argument >= seventh. The quotient is seventh*64/eighth, and the
                    // stored byte is 127 minus it. Example: seventh 10, eighth 20 gives 640/20 =
                    // 32, so byte -0x5F53 = 95 and byte -0x5F54 = 20.
                    if (c.V0 == 0) //BNE
                    {
                        c.V0 = c.V1 << 6;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 6, c.V0, c.V1); }
                        c.V0 = c.A0 << 6;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 6, c.V0, c.A0); }
                        lhs = c.V0;
                        rhs = c.V1;
                        // The host divide is skipped when the divisor is zero, leaving LO and HI
                        // unchanged. The 0x80000000 / -1 pair is handled separately because C# int
                        // division would throw on it; that case sets LO = 0x80000000 and HI = 0.
                        if (rhs != 0)
                        {
                            if (lhs == 0x80000000 && rhs == uint.MaxValue)
                            {
                                c.LO = 0x80000000;
                                c.HI = 0;
                            }
                            else
                            {
                                c.LO = (uint)((int)lhs / (int)rhs);
                                c.HI = (uint)((int)lhs % (int)rhs);
                            }
                        }
                        if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 3, c.HI, c.LO, lhs, rhs, true); }
                        // Divisor zero raises a break through Bios.Break after the divide step,
                        // and so does the 0x80000000 / -1 overflow pair checked just below.
                        // Execution then continues with whatever LO holds.
                        if (c.V1 == 0)
                        {
                            Bios.Break(c, m);
                        }
                        c.At = uint.MaxValue;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
                        if (c.V1 != c.At) //BNE
                        {
                            c.At = 0x80000000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        }
                        else
                        {
                            c.At = 0x80000000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                            if (c.V0 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                        }
                        // V0 = quotient from LO.
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
                        c.At = 0x801F0000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        rdram.WriteU8(c.At - 0x5F54, (byte)c.S6);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F54, c.S6); }
                        c.V1 = 127;
                        if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)127), c.V1, 0u); }
                        lhs = c.V1;
                        // Plain 32-bit wraparound subtraction; only the low byte is stored.
                        c.V1 = c.V1 - c.V0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 3, 2, c.V1, lhs, c.V0); }
                        c.At = 0x801F0000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        rdram.WriteU8(c.At - 0x5F53, (byte)c.V1);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F53, c.V1); }
                    }
                    else
                    {
                        // Seventh argument > eighth. The quotient is eighth*64/seventh and is
                        // stored directly. Example: seventh 20, eighth 10 gives 640/20 = 32, so
                        // byte -0x5F53 = 32 and byte -0x5F54 = 20.
                        c.V0 = c.V1 << 6;
                        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 6, c.V0, c.V1); }
                        lhs = c.V0;
                        rhs = c.A0;
                        if (rhs != 0)
                        {
                            if (lhs == 0x80000000 && rhs == uint.MaxValue)
                            {
                                c.LO = 0x80000000;
                                c.HI = 0;
                            }
                            else
                            {
                                c.LO = (uint)((int)lhs / (int)rhs);
                                c.HI = (uint)((int)lhs % (int)rhs);
                            }
                        }
                        if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 4, c.HI, c.LO, lhs, rhs, true); }
                        // Same zero and overflow break checks as above, here on the seventh
                        // argument as divisor.
                        if (c.A0 == 0)
                        {
                            Bios.Break(c, m);
                        }
                        c.At = uint.MaxValue;
                        if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
                        if (c.A0 != c.At) //BNE
                        {
                            c.At = 0x80000000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        }
                        else
                        {
                            c.At = 0x80000000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                            if (c.V0 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                        }
                        c.V0 = c.LO;
                        if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
                        c.At = 0x801F0000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        rdram.WriteU8(c.At - 0x5F54, (byte)c.S2);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F54, c.S2); }
                        c.At = 0x801F0000;
                        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                        rdram.WriteU8(c.At - 0x5F53, (byte)c.V0);
                        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F53, c.V0); }
                    }
                }
                else
                {
                    // Equal pair: the ratio byte is fixed at 64, and the seventh argument's low
                    // byte goes to -0x5F54. The comparison result computed first is overwritten at
                    // once.
                    c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 3, 4, c.V0, c.V1, c.A0); }
                    c.V0 = 64;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)64), c.V0, 0u); }
                    c.At = 0x801F0000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    rdram.WriteU8(c.At - 0x5F53, (byte)c.V0);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F53, c.V0); }
                    c.At = 0x801F0000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                    rdram.WriteU8(c.At - 0x5F54, (byte)c.S2);
                    if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F54, c.S2); }
                }
                c.V1 = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                // Loads the base pointer of a table with 16-byte entries from 0x801F0000-0x6128.
                ea = c.V1 - 0x6128;
                c.V1 = rdram.ReadU32(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
                // The shift pair (<<16, then arithmetic >>12) sign-extends the third argument's
                // low halfword and multiplies it by 16. Example: 3 gives offset 48; 0xFFFF gives
                // -16.
                c.V0 = c.S7 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 23, 16, c.V0, c.S7); }
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 12);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, prev); }
                lhs = c.V0;
                c.V0 = c.V0 + c.V1;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, lhs, c.V1); }
                // Entry bytes +1, +4 and +0 are staged at -0x5F4E, -0x5F4D and -0x5F58.
                c.V1 = rdram.ReadU8(c.V0 + 1);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F4E, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4E, c.V1); }
                c.V1 = rdram.ReadU8(c.V0 + 4);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F4D, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4D, c.V1); }
                c.V0 = rdram.ReadU8(c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                c.V1 = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                // The byte at -0x5F51 selects a group of 16 entries in the second table; it is
                // read here and also copied into record offset 0x10 later.
                c.V1 = rdram.ReadU8(c.V1 - 0x5F51);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F58, (byte)c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F58, c.V0); }
                c.V0 = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                // Rereads the fourth argument's byte that was staged at -0x5F4C, so only its low 8
                // bits index the table.
                c.V0 = rdram.ReadU8(c.V0 - 0x5F4C);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                c.A0 = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                // Base pointer of a table with 32-byte entries, loaded from 0x801F0000-0x610C.
                ea = c.A0 - 0x610C;
                c.A0 = rdram.ReadU32(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, ea, c.A0); }
                prev = c.V1;
                // Entry address = base + ((fourth & 0xFF) + group*16) * 32. Example: group 2 and
                // fourth argument 5 give (5 + 32) * 32 = 1184 bytes past the base.
                c.V1 = c.V1 << 4;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 4, c.V1, prev); }
                lhs = c.V0;
                c.V0 = c.V0 + c.V1;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, lhs, c.V1); }
                prev = c.V0;
                c.V0 = c.V0 << 5;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 5, c.V0, prev); }
                lhs = c.V0;
                c.V0 = c.V0 + c.A0;
                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, lhs, c.A0); }
                c.V1 = rdram.ReadU8(c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                // Byte 0 of the 32-byte entry goes to -0x5F49.
                rdram.WriteU8(c.At - 0x5F49, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F49, c.V1); }
                ea = c.V0 + 22;
                // The halfword at entry offset 22 is zero-extended into A0 and staged at -0x5F40.
                // Its value decides below whether the record is written at all.
                c.A0 = rdram.ReadU16(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, ea, c.A0); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU16(c.At - 0x5F40, (ushort)c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At - 0x5F40, c.A0); }
                // Bytes 2, 3, 4, 5, 1, 6 and 7 of the entry are staged in that order at -0x5F4B,
                // -0x5F4A, -0x5F48, -0x5F47, -0x5F44, -0x5F46 and -0x5F45.
                c.V1 = rdram.ReadU8(c.V0 + 2);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F4B, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4B, c.V1); }
                c.V1 = rdram.ReadU8(c.V0 + 3);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F4A, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4A, c.V1); }
                c.V1 = rdram.ReadU8(c.V0 + 4);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F48, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F48, c.V1); }
                c.V1 = rdram.ReadU8(c.V0 + 5);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F47, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F47, c.V1); }
                c.V1 = rdram.ReadU8(c.V0 + 1);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F44, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F44, c.V1); }
                c.V1 = rdram.ReadU8(c.V0 + 6);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F46, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F46, c.V1); }
                c.V0 = rdram.ReadU8(c.V0 + 7);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                rdram.WriteU8(c.At - 0x5F45, (byte)c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F45, c.V0); }
                // A nonzero offset-22 halfword lets the record be written. Zero falls through to
                // the -1 exit, and the staged bytes stay in memory.
                if (c.A0 != 0) //BEQ
                {
                    c.V0 = c.S4 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 20, 16, c.V0, c.S4); }
                    keyOn = true;
                }
                else
                {
                    c.V0 = c.S4 << 16;
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 20, 16, c.V0, c.S4); }
                }
            }
        }
        if (keyOn)
        {
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // The raw first argument's low halfword is stored at -0x5F3E.
            rdram.WriteU16(c.At - 0x5F3E, (ushort)c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(20, c.At - 0x5F3E, c.S4); }
            // S0 = sign-extended index. The shifts and adds compute index*52: ((2i + i)*4 + i)*4.
            // Example: index 2 gives V0 = 104, so each record below sits 104 bytes past index 0's.
            c.S0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(16, 2, 16, c.S0, c.V0); }
            c.V0 = c.S0 << 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 16, 1, c.V0, c.S0); }
            lhs = c.V0;
            c.V0 = c.V0 + c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 16, c.V0, lhs, c.S0); }
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, prev); }
            lhs = c.V0;
            c.V0 = c.V0 + c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 16, c.V0, lhs, c.S0); }
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, prev); }
            // Field writes use offsets from 0x801D2A98: +0x0E gets 33, +0x16 the saved second
            // argument, +0x12 the third argument, +0x10 the group byte from -0x5F51.
            c.V1 = 33;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)33), c.V1, 0u); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AA6;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10918), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.At, c.V1); }
            c.T0 = rdram.ReadU16(c.SP + 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(8, c.SP + 16, c.T0); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AAE;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10926), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.T0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.At, c.T0); }
            c.V1 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            c.V1 = rdram.ReadU8(c.V1 - 0x5F51);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AAA;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10922), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.S7);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(23, c.At, c.S7); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AA8;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10920), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.At, c.V1); }
            c.V1 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            // Record +0x00 gets the staged offset-22 halfword, and +0x0C gets the fifth argument.
            ea = c.V1 - 0x5F40;
            c.V1 = rdram.ReadU16(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, ea, c.V1); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2A98;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10904), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(3, c.At, c.V1); }
            c.A0 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
            // A0 = fourth argument's low byte from -0x5F4C; it is written to record +0x14 after
            // the other fields.
            c.A0 = rdram.ReadU8(c.A0 - 0x5F4C);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AA4;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10916), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(21, c.At, c.S5); }
            // Byte +0x1B is set to 1 and halfword +0x02 is cleared.
            c.V1 = 1;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, unchecked((ushort)1), c.V1, 0u); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AB3;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10931), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU8(c.At, (byte)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.V1); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2A9A;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10906), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At, 0u); }
            c.At = 0x801D0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            prev = c.At;
            c.At = c.At + 0x2AAC;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, unchecked((short)10924), c.At, prev); }
            lhs = c.At;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, lhs, c.V0); }
            rdram.WriteU16(c.At, (ushort)c.A0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At, c.A0); }
            c.RA = 0x800F64FC;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
            // func_800F26D0 runs only after all record fields and staged bytes are in place, with
            // A0 still holding the fourth argument's byte.
            func_800F26D0(c, m);
            c.V1 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            ea = c.V1 - 0x5F40;
            // The halfword at -0x5F40 is read again after the call and sign-extended, so only an
            // exact 0x00FF selects the else path; 0xFFFF reads as -1 and takes the first path.
            c.V1 = (uint)(short)rdram.ReadU16(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, ea, c.V1); }
            c.V0 = 0xFF;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, unchecked((ushort)255), c.V0, 0u); }
            if (c.V1 != c.V0) //BEQ
            {
                // Not 0xFF: func_800F30A0 gets the sign-extended fifth and sixth arguments. Its
                // V0, masked to 16 bits, then goes to func_800F2058 as A1 with A0 = 1.
                c.A0 = c.S5 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 21, 16, c.A0, c.S5); }
                prev = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, prev); }
                c.A1 = c.FP << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 30, 16, c.A1, c.FP); }
                prev = c.A1;
                c.A1 = (uint)((int)c.A1 >> 16);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(5, 5, 16, c.A1, prev); }
                c.RA = 0x800F6530;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F30A0(c, m);
                c.A0 = 1;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, 0u); }
                c.A1 = c.V0 & 0xFFFF;
                if (Pgxp.CpuTracking) { PgxpCpu.Andi(5, 2, unchecked((ushort)65535), c.A1, c.V0); }
                c.RA = 0x800F653C;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F2058(c, m);
            }
            else
            {
                // Exactly 0xFF: func_800F2908 gets the sign-extended record index in A0; the
                // shifted fifth argument is overwritten before the call.
                c.A0 = c.S5 << 16;
                if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 21, 16, c.A0, c.S5); }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                c.RA = 0x800F6518;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                func_800F2908(c, m);
            }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // Clears the busy word on the success path so later calls are accepted again.
            rdram.WriteU32(c.At - 0x7B5C, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.At - 0x7B5C, 0u); }
            c.V0 = c.S4 << 16;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 20, 16, c.V0, c.S4); }
            prev = c.V0;
            // Success result: the sign-extended low half of the first argument. Example: A0 =
            // 0x00010005 returns 5.
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, prev); }
        }
        else
        {
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // Clears the busy word on every rejected path taken after it was set (index 24 or
            // more, SpuVmVSetUp nonzero, offset-22 halfword zero), then returns 0xFFFFFFFF.
            rdram.WriteU32(c.At - 0x7B5C, 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.At - 0x7B5C, 0u); }
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
        }
    }
    else
    {
        // Busy path: the busy word is left at 1, nothing is written, and the result is 0xFFFFFFFF.
        c.S6 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 16, c.S6); }
        c.V0 = uint.MaxValue;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
    }
    // Restores the registers saved in the prologue from the same slots, then releases the 64-byte
    // frame; every path passes through here.
    c.RA = rdram.ReadU32(c.SP + 60);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP + 60, c.RA); }
    c.FP = rdram.ReadU32(c.SP + 56);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(30, c.SP + 56, c.FP); }
    c.S7 = rdram.ReadU32(c.SP + 52);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, c.SP + 52, c.S7); }
    c.S6 = rdram.ReadU32(c.SP + 48);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, c.SP + 48, c.S6); }
    c.S5 = rdram.ReadU32(c.SP + 44);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, c.SP + 44, c.S5); }
    c.S4 = rdram.ReadU32(c.SP + 40);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, c.SP + 40, c.S4); }
    c.S3 = rdram.ReadU32(c.SP + 36);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, c.SP + 36, c.S3); }
    c.S2 = rdram.ReadU32(c.SP + 32);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, c.SP + 32, c.S2); }
    c.S1 = rdram.ReadU32(c.SP + 28);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, c.SP + 28, c.S1); }
    c.S0 = rdram.ReadU32(c.SP + 24);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + 24, c.S0); }
    OLD_SP = c.SP;
    c.SP = c.SP + 64;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)64), c.SP, OLD_SP); }
    }
}
