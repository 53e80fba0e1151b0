/*
 * Two routines that drive byte locations reached through pointer words stored at 0x8016BA18,
 * 0x8016BA1C, 0x8016BA20, 0x8016BA24 and 0x8016BA28, plus a block pointed to by the word at
 * 0x8016BA2C. func_800E4944 writes a start value and waits until the low three bits of the byte
 * behind 0x8016BA24 clear. It then resets several bytes and stores one 32-bit word. CD_initvol
 * fills 16-bit fields in the block and sends a fixed sequence of bytes through the pointers. Both
 * routines work on the register file in CpuContext and on memory seen as PSMemory, and they load a
 * pointer word again from memory before each store through it. When Pgxp.CpuTracking is set, every
 * register or memory step is followed by a PgxpCpu call with the same register numbers, so each
 * call must stay directly after the step it mirrors.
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
    public static void func_800E4944(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory; any other IMemory makes it throw
        // InvalidCastException before anything is traced or written.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E4944);
        // V1 holds only the base 0x80170000 here; the negative offsets below turn it into
        // addresses just under that base.
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            // 0x80170000 - 17896 = 0x8016BA18. The word there is a pointer, and 1 is written to
            // the byte it points at.
            uint ea = c.V1 - 17896;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint _imm = 0;
            // _imm is 0, so V0 = 0 | 1 = 1; masking a uint with 0xFFFFFFFF changes nothing, and
            // the same pattern loads every small constant in this file.
            c.V0 = (uint)((_imm | 1u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, _imm); }
        }
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            // 0x80170000 - 17884 = 0x8016BA24, a second pointer word; the byte it points at is
            // read next.
            uint ea = c.V0 - 17884;
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        c.V0 = mem.ReadU8(c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        {
            uint __prev = c.V0;
            // Only the low three bits of that byte count: a read of 0x0D gives 0x0D & 7 = 5, which
            // enters the loop, while 0x08 gives 0 and skips it.
            c.V0 = c.V0 & 7u;
            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 7, c.V0, __prev); }
        }
        // Both branches leave V1 = 7. Only the loop branch also sets A0 = 1, the value the loop
        // writes through 0x8016BA18.
        if (c.V0 == 0u) {
            {
                uint _imm = 0;
                c.V1 = (uint)((_imm | 7u) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 7, c.V1, _imm); }
            }
        } else {
            {
                uint _imm = 0;
                c.V1 = (uint)((_imm | 7u) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, 7, c.V1, _imm); }
            }
            {
                uint _imm = 0;
                c.A0 = (uint)((_imm | 1u) & 0xFFFFFFFFu);
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, 1, c.A0, _imm); }
            }
            // The loop has no pass limit and ends only when those three bits read back as zero.
            // Each pass writes 1 again, then 7 through the pointers at 0x8016BA24 and 0x8016BA20,
            // then reads the byte again.
            do
            {
                ExecutionTrace.Block(0x800E4978);
                // Interrupts.Poll runs once at the start of every pass, ahead of that pass's reads
                // and writes.
                Interrupts.Poll(c, mem);
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {
                    uint ea = c.V0 - 17896;
                    c.V0 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
                }
                // A0 still holds the 1 set before the loop, because nothing inside the loop writes
                // A0.
                mem.WriteU8(c.V0, (byte)c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0, c.A0); }
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {
                    uint ea = c.V0 - 17884;
                    c.V0 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
                }
                mem.WriteU8(c.V0, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0, c.V1); }
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {
                    // 0x80170000 - 17888 = 0x8016BA20, a third pointer word, which gets the same 7
                    // as 0x8016BA24.
                    uint ea = c.V0 - 17888;
                    c.V0 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
                }
                mem.WriteU8(c.V0, (byte)c.V1);
                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0, c.V1); }
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
                {
                    uint ea = c.V0 - 17884;
                    c.V0 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
                }
                // This repeats the test made before the loop; because it is a do-while, the writes
                // above always run at least once before the bits are checked again.
                c.V0 = mem.ReadU8(c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                {
                    uint __prev = c.V0;
                    c.V0 = c.V0 & 7u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, 7, c.V0, __prev); }
                }
            } while (c.V0 != 0u);
        }
        c.At = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        // 0x80170000 - 17870 = 0x8016BA32. This byte is cleared and then read back, and 0x8016BA31
        // gets whatever that read returns.
        mem.WriteU8(c.At - 17870, (byte)c.Zero);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 17870, c.Zero); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        // V1 takes the read-back byte and keeps it until the store to 0x8016BA31 below.
        c.V1 = mem.ReadU8(c.V1 - 17870);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            uint __prev = c.V0;
            // V0 = 0x80170000 - 17871 = 0x8016BA31, used directly as an address and not loaded as
            // a pointer.
            c.V0 = c.V0 - 17871;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, -17871, c.V0, __prev); }
        }
        c.At = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        // 0x8016B774 is cleared between the read above and the copy below.
        mem.WriteU8(c.At - 18572, (byte)c.Zero);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 18572, c.Zero); }
        // Neither V0 nor V1 is changed by the store to 0x8016B774 just before, so this writes the
        // read-back byte to 0x8016BA31.
        mem.WriteU8(c.V0, (byte)c.V1);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0, c.V1); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            // V1 loads the 0x8016BA18 pointer here and keeps it across the direct store of 2 below
            // until the zero store through it.
            uint ea = c.V1 - 17896;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint _imm = 0;
            c.V0 = (uint)((_imm | 2u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, _imm); }
        }
        c.At = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
        // 0x8016BA30 (0x80170000 - 17872) is written directly, not through a stored pointer.
        mem.WriteU8(c.At - 17872, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 17872, c.V0); }
        // This puts 0 behind the 0x8016BA18 pointer, replacing the 1 written at entry, before the
        // last two writes.
        mem.WriteU8(c.V1, (byte)c.Zero);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.Zero); }
        c.V0 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
        {
            // Clearing the byte behind 0x8016BA24 zeroes the location whose low three bits the
            // loop above waited on.
            uint ea = c.V0 - 17884;
            c.V0 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, ea, c.V0); }
        }
        mem.WriteU8(c.V0, (byte)c.Zero);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V0, c.Zero); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            // 0x80170000 - 17880 = 0x8016BA28, a fourth pointer word, used only for the final
            // store.
            uint ea = c.V1 - 17880;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint _imm = 0;
            // 4901 is 0x1325, which needs more than a byte and fits the word store that follows.
            c.V0 = (uint)((_imm | 4901u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 4901, c.V0, _imm); }
        }
        // This is a full 32-bit store through the pointer at 0x8016BA28, unlike the byte stores
        // above.
        mem.WriteU32(c.V1, c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.V1, c.V0); }
    }
    /// <summary>
    /// Fills volume fields in the block pointed to by the word at 0x8016BA2C, then sends four local
    /// bytes through the stored pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CD_initvol(CpuContext c, IMemory m) {
        // The same PSMemory cast as in func_800E4944 applies, with the same exception if m is any
        // other IMemory.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800E4A2C);
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            // 0x80170000 - 17876 = 0x8016BA2C. V1 keeps the block base loaded from that word for
            // all the offset stores below.
            uint ea = c.V1 - 17876;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint ea = c.V1 + 440;
            // Only whether this halfword is zero matters, so an unsigned read picks the same
            // branch a signed one would.
            c.V0 = mem.ReadU16(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, ea, c.V0); }
        }
        // Eight bytes of stack are reserved for the four local bytes at SP..SP+3. There is no
        // early return, so every path reaches the matching release at the end.
        c.SP = c.SP - 8;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -8, c.SP, c.SP + 8); }
        // The stores at +384 and +386 happen only when the halfwords at +440 and +442 are both
        // zero; for example, +440 = 0 and +442 = 5 skips them.
        if (c.V0 == 0u) {
            {
                uint ea = c.V1 + 442;
                c.V0 = mem.ReadU16(ea);
                if (Pgxp.CpuTracking) { PgxpCpu.Lh(2, ea, c.V0); }
            }
            if (c.V0 == 0u) {
                {
                    uint _imm = 0;
                    // 16383 is 0x3FFF, the low 14 bits set.
                    c.V0 = (uint)((_imm | 16383u) & 0xFFFFFFFFu);
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 16383, c.V0, _imm); }
                }
                mem.WriteU16(c.V1 + 384, (ushort)c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 384, c.V0); }
                mem.WriteU16(c.V1 + 386, (ushort)c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 386, c.V0); }
                c.V1 = 0x80170000;
                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                {
                    uint ea = c.V1 - 17876;
                    // V1 loads the block base again from 0x8016BA2C after the two stores, so the
                    // stores below use whatever that word holds at this point.
                    c.V1 = mem.ReadU32(ea);
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
                }
            }
        }
        {
            uint _imm = 0;
            // The block fields from here on are written on every path, whatever the tests above
            // found.
            c.V0 = (uint)((_imm | 16383u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 16383, c.V0, _imm); }
        }
        mem.WriteU16(c.V1 + 432, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 432, c.V0); }
        mem.WriteU16(c.V1 + 434, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 434, c.V0); }
        {
            uint _imm = 0;
            // 49153 is 0xC001, which fits in 16 bits, so the ushort cast below keeps it whole.
            c.V0 = (uint)((_imm | 49153u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 49153, c.V0, _imm); }
        }
        mem.WriteU16(c.V1 + 426, (ushort)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.V1 + 426, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17896;
            // The 0x8016BA18 pointer is loaded now but used only after the four local bytes are
            // stored.
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint _imm = 0;
            c.V0 = (uint)((_imm | 128u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 128, c.V0, _imm); }
        }
        // The local bytes become SP = 128, SP+1 = 0, SP+2 = 128 and SP+3 = 0. Each is read back
        // below, so these stores must come before those reads.
        mem.WriteU8(c.SP + 2, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.SP + 2, c.V0); }
        mem.WriteU8(c.SP, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.SP, c.V0); }
        {
            uint _imm = 0;
            c.V0 = (uint)((_imm | 2u) & 0xFFFFFFFFu);
            // V0 = 2 is set before the two zero stores, which use c.Zero and leave V0 as it is for
            // the store through 0x8016BA18.
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, _imm); }
        }
        mem.WriteU8(c.SP + 3, (byte)c.Zero);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.SP + 3, c.Zero); }
        mem.WriteU8(c.SP + 1, (byte)c.Zero);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.SP + 1, c.Zero); }
        // 2 through 0x8016BA18 comes before the two writes that follow it, and 3 comes before the
        // next two. Keep each value ahead of its pair.
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17888;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        // The first pair sends SP (128) through 0x8016BA20 and SP+1 (0) through 0x8016BA24.
        c.V0 = mem.ReadU8(c.SP);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17884;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        c.V0 = mem.ReadU8(c.SP + 1);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17896;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint _imm = 0;
            c.V0 = (uint)((_imm | 3u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 3, c.V0, _imm); }
        }
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17892;
            // 0x80170000 - 17892 = 0x8016BA1C, a pointer word used only here.
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        // The second pair sends SP+2 (128) through 0x8016BA1C and SP+3 (0) through 0x8016BA20.
        c.V0 = mem.ReadU8(c.SP + 2);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17888;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        c.V0 = mem.ReadU8(c.SP + 3);
        if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        c.V1 = 0x80170000;
        if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
        {
            uint ea = c.V1 - 17884;
            c.V1 = mem.ReadU32(ea);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, ea, c.V1); }
        }
        {
            uint _imm = 0;
            c.V0 = (uint)((_imm | 32u) & 0xFFFFFFFFu);
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 32, c.V0, _imm); }
        }
        // 32 through the 0x8016BA24 pointer is the last hardware write.
        mem.WriteU8(c.V1, (byte)c.V0);
        if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.V1, c.V0); }
        // The method is void, so callers see a result only in c.V0, which is always 0 here.
        c.V0 = c.Zero;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
        // This releases the 8 bytes reserved at entry, and the Addi mirror receives the earlier
        // value SP - 8.
        c.SP = c.SP + 8;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 8, c.SP, c.SP - 8); }
    }
}
