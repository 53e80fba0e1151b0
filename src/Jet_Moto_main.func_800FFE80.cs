/*
 * Four routines run on a CpuContext register file and PSMemory, mirroring MIPS instructions step
 * by step. When Pgxp.CpuTracking is on, they also report register moves, loads and stores to
 * PgxpCpu so its precision tracking follows the same data. func_800FFE80 walks an array of word
 * pointers twice around a call to func_800FF810, driven by a signed count at GP+0x164.
 * func_800FFF18 zeroes one entry of a word table, and SsUtFlush runs func_800F4718 under a busy
 * flag. func_800FFF74 checks a per-index status byte, calls SpuVmVSetUp and copies bytes from a
 * table with a 32-byte stride before passing control on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // MIPS register numbers that the PgxpCpu calls in this file name.
    private const int ZERO = 0, AT_reg = 1, V0_reg = 2, V1_reg = 3, A0_reg = 4, A1_reg = 5, A2_reg = 6, A3_reg = 7, S0_reg = 16, S1_reg = 17, S2_reg = 18, SP_reg = 29, RA_reg = 31;

    /// <summary>
    /// Uses a 48-byte frame that saves RA, S0, S1 and S2. S2 keeps the array base taken from A0
    /// across both loops and the call to func_800FF810.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FFE80(CpuContext c, IMemory mRaw)
    {
        var m = (PSMemory)mRaw;
        // Records entry under the guest address 0x800FFE80; each loop body reports its own block
        // address below.
        ExecutionTrace.Enter((uint)0x800ffe80U);
        // The count is read as a signed word. Zero or a negative value skips the first loop, but
        // func_800FF810 is still called afterwards.
        c.V0 = (uint)m.ReadU32((uint)c.GP + 0x164U);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.GP + 0x164U, c.V0);
        // SP moves down by 0x30 before the saves, so offsets 0x20 to 0x2C address the saved
        // registers and the epilogue must add the same 0x30 back.
        unchecked { uint psqAddr1 = (uint)(c.SP); c.SP = (uint)((uint)c.SP - 0x30U); if (Pgxp.CpuTracking) PgxpCpu.Addi(SP_reg, SP_reg, (short)unchecked((short)0xffd0), c.SP, psqAddr1); }
        m.WriteU32((uint)c.SP + 0x28U, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S2_reg, (uint)c.SP + 0x28U, c.S2);
        c.S2 = (uint)c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(S2_reg, A0_reg, c.S2);
        m.WriteU32((uint)c.SP + 0x20U, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S0_reg, (uint)c.SP + 0x20U, c.S0);
        c.S0 = (uint)0x00000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(S0_reg, 0, c.S0);
        m.WriteU32((uint)c.SP + 0x2cU, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(RA_reg, (uint)c.SP + 0x2cU, c.RA);
        // S1 is saved on both paths so the restore from SP+0x24 at the end is valid whichever way
        // the branch goes.
        if (((int)c.V0 <= 0))
        {
            m.WriteU32((uint)c.SP + 0x24U, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(S1_reg, (uint)c.SP + 0x24U, c.S1);
        }
        else
        {
            m.WriteU32((uint)c.SP + 0x24U, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(S1_reg, (uint)c.SP + 0x24U, c.S1);
            c.S1 = (uint)c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(S1_reg, S2_reg, c.S1);
            // The body runs at least once because count > 0 was checked. S0 counts calls and S1
            // steps four bytes per element, so with a count of 3 and base B the words at B, B+4
            // and B+8 are passed in A0 to func_800FF234.
            do
            {
                ExecutionTrace.Block((uint)0x800ffea8U);
                // Interrupts are polled at the top of every iteration, so pending interrupts get a
                // chance to run between elements.
                Interrupts.Poll(c, m);
                c.A0 = (uint)m.ReadU32((uint)c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(A0_reg, (uint)c.S1, c.A0);
                unchecked { uint psqAddr1 = (uint)(c.S1); c.S1 = (uint)((uint)c.S1 + 0x4U); if (Pgxp.CpuTracking) PgxpCpu.Addi(S1_reg, S1_reg, (short)unchecked((short)0x0004), c.S1, psqAddr1); }
                // RA is set to the return address before each call, so a callee that reads c.RA
                // sees the value a jal would leave.
                c.RA = (uint)0x800ffeb4U;
                if (Pgxp.CpuTracking) PgxpCpu.Const(RA_reg, c.RA);
                func_800FF234(c, m);
                // The count is reloaded after every call, so a callee that changes the word at
                // GP+0x164 changes how many elements are visited. The comparison is signed.
                c.V0 = (uint)m.ReadU32((uint)c.GP + 0x164U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.GP + 0x164U, c.V0);
                unchecked { uint psqAddr1 = (uint)(c.S0); c.S0 = (uint)((uint)c.S0 + 0x1U); if (Pgxp.CpuTracking) PgxpCpu.Addi(S0_reg, S0_reg, (short)unchecked((short)0x0001), c.S0, psqAddr1); }
                c.V0 = (uint)unchecked((((int)c.S0 < (int)c.V0)) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(V0_reg, S0_reg, V0_reg, c.V0, c.S0, c.V0);
            } while (c.V0 != (uint)0x00000000u);
        }
        // S0 is reset so the second loop counts from zero again.
        c.S0 = (uint)0x00000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(S0_reg, 0, c.S0);
        c.RA = (uint)0x800ffed0U;
        if (Pgxp.CpuTracking) PgxpCpu.Const(RA_reg, c.RA);
        func_800FF810(c, m);
        // Unlike the first loop, this count is read once into V1 and not reloaded inside the loop.
        c.V1 = (uint)m.ReadU32((uint)c.GP + 0x164U);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V1_reg, (uint)c.GP + 0x164U, c.V1);
        if (((int)c.V1 <= 0))
        {
            c.A0 = (uint)c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(A0_reg, S2_reg, c.A0);
        }
        else
        {
            c.A0 = (uint)c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(A0_reg, S2_reg, c.A0);
            do
            {
                ExecutionTrace.Block((uint)0x800ffee0U);
                Interrupts.Poll(c, m);
                // Each array element is used as a pointer and the word at element+0x68 is cleared.
                // For example, element 0x80100000 stores zero at 0x80100068.
                c.V0 = (uint)m.ReadU32((uint)c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.A0, c.V0);
                unchecked { uint psqAddr1 = (uint)(c.A0); c.A0 = (uint)((uint)c.A0 + 0x4U); if (Pgxp.CpuTracking) PgxpCpu.Addi(A0_reg, A0_reg, (short)unchecked((short)0x0004), c.A0, psqAddr1); }
                unchecked { uint psqAddr1 = (uint)(c.S0); c.S0 = (uint)((uint)c.S0 + 0x1U); if (Pgxp.CpuTracking) PgxpCpu.Addi(S0_reg, S0_reg, (short)unchecked((short)0x0001), c.S0, psqAddr1); }
                m.WriteU32((uint)c.V0 + 0x68U, (uint)0x00000000u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(ZERO, (uint)c.V0 + 0x68U, (uint)0x00000000u);
                c.V0 = (uint)unchecked((((int)c.S0 < (int)c.V1)) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(V0_reg, S0_reg, V1_reg, c.V0, c.S0, c.V1);
            } while (c.V0 != (uint)0x00000000u);
        }
        // Registers come back from the same slots they were saved to, then SP is raised by 0x30.
        c.RA = (uint)m.ReadU32((uint)c.SP + 0x2cU);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(RA_reg, (uint)c.SP + 0x2cU, c.RA);
        c.S2 = (uint)m.ReadU32((uint)c.SP + 0x28U);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(S2_reg, (uint)c.SP + 0x28U, c.S2);
        c.S1 = (uint)m.ReadU32((uint)c.SP + 0x24U);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(S1_reg, (uint)c.SP + 0x24U, c.S1);
        c.S0 = (uint)m.ReadU32((uint)c.SP + 0x20U);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(S0_reg, (uint)c.SP + 0x20U, c.S0);
        unchecked { uint psqAddr1 = (uint)(c.SP); c.SP = (uint)((uint)c.SP + 0x30U); if (Pgxp.CpuTracking) PgxpCpu.Addi(SP_reg, SP_reg, (short)unchecked((short)0x0030), c.SP, psqAddr1); }
    }
    /// <summary>
    /// Clears one entry of a word table based at 0x8017393C, at base + A0*4. For example, A0 = 3
    /// writes zero at 0x80173948. The shift and add are unsigned and wrap.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FFF18(CpuContext c, IMemory mRaw)
    {
        var m = (PSMemory)mRaw;
        ExecutionTrace.Enter((uint)0x800fff18U);
        // Lui followed by adding 0x393C forms the base 0x8017393C.
        c.V0 = unchecked((uint)(int)0x80170000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0_reg, c.V0);
        unchecked { uint psqAddr1 = (uint)(c.V0); c.V0 = (uint)((uint)c.V0 + 0x393cU); if (Pgxp.CpuTracking) PgxpCpu.Addi(V0_reg, V0_reg, (short)unchecked((short)0x393c), c.V0, psqAddr1); }
        unchecked { uint psqAddr1 = (uint)(c.A0); c.A0 = (uint)((uint)c.A0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(A0_reg, A0_reg, 2, c.A0, psqAddr1); }
        unchecked { uint psqAddr1 = (uint)(c.A0); uint psqAddr2 = (uint)(c.V0); c.A0 = (uint)((uint)c.A0 + (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Add(A0_reg, A0_reg, V0_reg, c.A0, psqAddr1, psqAddr2); }
        m.WriteU32((uint)c.A0 + 0x0U, (uint)0x00000000u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(ZERO, (uint)c.A0 + 0x0U, (uint)0x00000000u);
    }
    /// <summary>
    /// Uses the word at 0x801E84A4 (0x801F0000 - 0x7B5C) as a busy flag. If it already holds 1, the
    /// method only pushes and pops its frame. Otherwise it sets the flag to 1, calls func_800F4718
    /// and clears it to 0, so a call arriving while func_800F4718 runs returns at once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SsUtFlush(CpuContext c, IMemory mRaw)
    {
        var m = (PSMemory)mRaw;
        ExecutionTrace.Enter((uint)0x800fff34U);
        c.V0 = unchecked((uint)(int)0x801f0000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0_reg, c.V0);
        c.V0 = (uint)m.ReadU32((uint)c.V0 - 0x7b5cU);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.V0 - 0x7b5cU, c.V0);
        unchecked { uint psqAddr1 = (uint)(c.SP); c.SP = (uint)((uint)c.SP - 0x18U); if (Pgxp.CpuTracking) PgxpCpu.Addi(SP_reg, SP_reg, (short)unchecked((short)0xffe8), c.SP, psqAddr1); }
        c.V1 = (uint)(0x00000000u | (uint)0x1U);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V1_reg, 0, (ushort)(uint)0x1U, c.V1, (uint)0x00000000u);
        if (c.V0 == c.V1)
        {
            m.WriteU32((uint)c.SP + 0x10U, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(RA_reg, (uint)c.SP + 0x10U, c.RA);
        }
        else
        {
            m.WriteU32((uint)c.SP + 0x10U, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(RA_reg, (uint)c.SP + 0x10U, c.RA);
            c.At = unchecked((uint)(int)0x801f0000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(AT_reg, c.At);
            m.WriteU32((uint)c.At - 0x7b5cU, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(V1_reg, (uint)c.At - 0x7b5cU, c.V1);
            c.RA = (uint)0x800fff5cU;
            if (Pgxp.CpuTracking) PgxpCpu.Const(RA_reg, c.RA);
            func_800F4718(c, m);
            c.At = unchecked((uint)(int)0x801f0000);
            if (Pgxp.CpuTracking) PgxpCpu.Lui(AT_reg, c.At);
            // The flag is cleared only after func_800F4718 returns. Any value other than 1 found
            // at entry, not just 0, lets the call go ahead.
            m.WriteU32((uint)c.At - 0x7b5cU, (uint)0x00000000u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(ZERO, (uint)c.At - 0x7b5cU, (uint)0x00000000u);
        }
        c.RA = (uint)m.ReadU32((uint)c.SP + 0x10U);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(RA_reg, (uint)c.SP + 0x10U, c.RA);
        unchecked { uint psqAddr1 = (uint)(c.SP); c.SP = (uint)((uint)c.SP + 0x18U); if (Pgxp.CpuTracking) PgxpCpu.Addi(SP_reg, SP_reg, (short)unchecked((short)0x0018), c.SP, psqAddr1); }
    }
    /// <summary>
    /// Treats A0 and A1 as 16-bit signed values, A2 as a row offset and A3 as a destination pointer
    /// kept in S0. The 0x20-byte frame that saves RA, S1 and S0 is not popped here: both exits hand
    /// control to another routine with SP still lowered.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FFF74(CpuContext c, IMemory mRaw)
    {
        var m = (PSMemory)mRaw;
        ExecutionTrace.Enter((uint)0x800fff74U);
        unchecked { uint psqAddr1 = (uint)(c.SP); c.SP = (uint)((uint)c.SP - 0x20U); if (Pgxp.CpuTracking) PgxpCpu.Addi(SP_reg, SP_reg, (short)unchecked((short)0xffe0), c.SP, psqAddr1); }
        m.WriteU32((uint)c.SP + 0x18U, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(RA_reg, (uint)c.SP + 0x18U, c.RA);
        m.WriteU32((uint)c.SP + 0x14U, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S1_reg, (uint)c.SP + 0x14U, c.S1);
        m.WriteU32((uint)c.SP + 0x10U, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(S0_reg, (uint)c.SP + 0x10U, c.S0);
        c.S1 = (uint)c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(S1_reg, A2_reg, c.S1);
        // Shifting left and then arithmetically right by 16 sign-extends the low half of A0, so
        // 0x0001FFFF becomes -1.
        unchecked { uint psqAddr1 = (uint)(c.A0); c.A0 = (uint)((uint)c.A0 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(A0_reg, A0_reg, 16, c.A0, psqAddr1); }
        { uint psqAddr1 = (uint)(c.A0); c.A0 = (uint)((int)((int)c.A0) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(A0_reg, A0_reg, 16, c.A0, psqAddr1); }
        c.At = unchecked((uint)(int)0x801f0000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(AT_reg, c.At);
        // At becomes 0x801EA0C8 + A0, the status byte for index A0; a negative A0 reads below that
        // base.
        unchecked { uint psqAddr1 = (uint)(c.At); c.At = (uint)((uint)c.At - 0x5f38U); if (Pgxp.CpuTracking) PgxpCpu.Addi(AT_reg, AT_reg, (short)unchecked((short)0xa0c8), c.At, psqAddr1); }
        unchecked { uint psqAddr1 = (uint)(c.At); uint psqAddr2 = (uint)(c.A0); c.At = (uint)((uint)c.At + (uint)c.A0); if (Pgxp.CpuTracking) PgxpCpu.Add(AT_reg, AT_reg, A0_reg, c.At, psqAddr1, psqAddr2); }
        c.V1 = (uint)m.ReadU8((uint)c.At + 0x0U);
        // Byte loads mark the register invalid in PGXP tracking rather than recording a value.
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V1_reg);
        c.V0 = (uint)(0x00000000u | (uint)0x1U);
        if (Pgxp.CpuTracking) PgxpCpu.Ori(V0_reg, 0, (ushort)(uint)0x1U, c.V0, (uint)0x00000000u);
        // Only a status byte equal to 1 continues. Any other value sets V0 = -1 and passes control
        // to func_8010019C, after which this method returns without restoring registers or SP.
        if (c.V1 == c.V0)
        {
            c.S0 = (uint)c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(S0_reg, A3_reg, c.S0);
        }
        else
        {
            c.S0 = (uint)c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(S0_reg, A3_reg, c.S0);
            c.V0 = unchecked((uint)(-(int)0x1U));
            if (Pgxp.CpuTracking) PgxpCpu.Const(V0_reg, c.V0);
            func_8010019C(c, m);
            return;
        }
        // A1 is sign-extended the same way as A0 before both are handed to SpuVmVSetUp.
        unchecked { uint psqAddr1 = (uint)(c.A1); c.A1 = (uint)((uint)c.A1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(A1_reg, A1_reg, 16, c.A1, psqAddr1); }
        { uint psqAddr1 = (uint)(c.A1); c.A1 = (uint)((int)((int)c.A1) >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(A1_reg, A1_reg, 16, c.A1, psqAddr1); }
        c.RA = (uint)0x800fffc0U;
        if (Pgxp.CpuTracking) PgxpCpu.Const(RA_reg, c.RA);
        SpuVmVSetUp(c, m);
        c.V1 = unchecked((uint)(int)0x801f0000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V1_reg, c.V1);
        // The byte at 0x801EA0AF (0x801F0000 - 0x5F51) selects a group of 16 rows.
        c.V1 = (uint)m.ReadU8((uint)c.V1 - 0x5f51U);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V1_reg);
        c.V0 = unchecked((uint)(int)0x801f0000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0_reg, c.V0);
        // The word at 0x801E9EF4 is a table base pointer. It is reloaded before each byte read
        // because V0 is reused to form the address.
        c.V0 = (uint)m.ReadU32((uint)c.V0 - 0x610cU);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.V0 - 0x610cU, c.V0);
        // The offset is A2 + byte*16, sign-extended from 16 bits by the <<16 and multiplied by 32
        // by the >>11. For example, byte 2 and A2 = 3 give (3 + 32) * 32 = 1120 (0x460).
        unchecked { uint psqAddr1 = (uint)(c.V1); c.V1 = (uint)((uint)c.V1 << 4); if (Pgxp.CpuTracking) PgxpCpu.Sll(V1_reg, V1_reg, 4, c.V1, psqAddr1); }
        unchecked { uint psqAddr1 = (uint)(c.S1); uint psqAddr2 = (uint)(c.V1); c.V1 = (uint)((uint)c.S1 + (uint)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Add(V1_reg, S1_reg, V1_reg, c.V1, psqAddr1, psqAddr2); }
        unchecked { uint psqAddr1 = (uint)(c.V1); c.V1 = (uint)((uint)c.V1 << 16); if (Pgxp.CpuTracking) PgxpCpu.Sll(V1_reg, V1_reg, 16, c.V1, psqAddr1); }
        { uint psqAddr1 = (uint)(c.V1); c.V1 = (uint)((int)((int)c.V1) >> 11); if (Pgxp.CpuTracking) PgxpCpu.Sra(V1_reg, V1_reg, 11, c.V1, psqAddr1); }
        unchecked { uint psqAddr1 = (uint)(c.V1); uint psqAddr2 = (uint)(c.V0); c.V0 = (uint)((uint)c.V1 + (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Add(V0_reg, V1_reg, V0_reg, c.V0, psqAddr1, psqAddr2); }
        c.V0 = (uint)m.ReadU8((uint)c.V0 + 0x0U);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0_reg);
        // Byte 0 of the selected 32-byte entry goes to A3+0, and byte 1 goes to A3+1 below.
        m.WriteU8((uint)c.S0 + 0x0U, (byte)c.V0);
        // Byte stores drop PGXP tracking for the written address instead of recording a precise
        // value.
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)c.S0 + 0x0U, c.V0);
        c.V0 = unchecked((uint)(int)0x801f0000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0_reg, c.V0);
        c.V0 = (uint)m.ReadU32((uint)c.V0 - 0x610cU);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.V0 - 0x610cU, c.V0);
        unchecked { uint psqAddr1 = (uint)(c.V1); uint psqAddr2 = (uint)(c.V0); c.V0 = (uint)((uint)c.V1 + (uint)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Add(V0_reg, V1_reg, V0_reg, c.V0, psqAddr1, psqAddr2); }
        c.V0 = (uint)m.ReadU8((uint)c.V0 + 0x1U);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(V0_reg);
        m.WriteU8((uint)c.S0 + 0x1U, (byte)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)c.S0 + 0x1U, c.V0);
        c.V0 = unchecked((uint)(int)0x801f0000);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(V0_reg, c.V0);
        c.V0 = (uint)m.ReadU32((uint)c.V0 - 0x610cU);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(V0_reg, (uint)c.V0 - 0x610cU, c.V0);
        // CopyIndexedBytes is entered with V0 holding the reloaded table base, V1 the entry offset
        // and S0 the destination after bytes 0 and 1 were copied. This method ends there without
        // popping its frame.
        CopyIndexedBytes(c, m);
    }
}
