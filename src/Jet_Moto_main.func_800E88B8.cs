/*
 * Packs arguments and values read from memory into 32-bit words tagged 0xE1, 0xE3 or 0xE4 in the
 * top byte, returned in V0. All three methods read the byte at 0x8016BBA0 and test whether it is 1
 * or 2, which picks between two bit layouts. The two 0xE3/0xE4 builders first clamp a signed
 * 16-bit x (A0) and y (A1) against limits read as signed halfwords from 0x8016BBA4 and 0x8016BBA6.
 * Each Pgxp call runs only when CpuTracking is on and is passed the register numbers and values
 * just computed; no register value is read back from these calls.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Builds an 0xE1-tagged word from flags A0 and A1 and a value A2, using the byte at 0x8016BBA0
    /// to pick the layout. Example: byte 1, A0 nonzero, A1 zero, A2 0x1234 gives 0x1234 &amp;
    /// 0x27FF = 0x0234, OR 0x1000 = 0x1234, and a result of 0xE1001234.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E88B8(CpuContext c, IMemory m)
    {
        // The memory is cast to PSMemory to reach its ReadU8 and ReadU16 methods; this cast throws
        // if another IMemory is passed.
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x800E88B8);
        // Loads the upper half and then subtracts 0x4460 to form the address 0x8016BBA0.
        c.V0 = unchecked(0x80170000u);
        if (Pgxp.CpuTracking) Lui(2, c.V0);
        { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x4460u); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17504), c.V0, PGXP_OUT); }
        // After subtracting 1, the unsigned compare against 2 is true only for byte values 1 and
        // 2. A byte of 0 wraps to 0xFFFFFFFF and takes the other layout.
        c.V0 = p.ReadU8(c.V0); if (Pgxp.CpuTracking) Invalidate(2);
        { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 1u); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 1), c.V0, PGXP_OUT); }
        { uint PGXP_OUT = c.V0; c.V0 = ((c.V0 < unchecked(2u)) ? 1u : 0u); if (Pgxp.CpuTracking) Sltiu(2, 2, unchecked((ushort)2), c.V0, PGXP_OUT); }
        if (c.V0 != 0)
        {
            // In this layout a nonzero A1 sets bit 0x800 in the tag word. Both branches load the
            // same 0xE1000000 base.
            if (c.A1 == 0)
            {
                c.V1 = unchecked(0xE1000000u);
                if (Pgxp.CpuTracking) Lui(3, c.V1);
            }
            else
            {
                c.V1 = unchecked(0xE1000000u);
                if (Pgxp.CpuTracking) Lui(3, c.V1);
                { uint PGXP_OUT = c.V1; c.V1 = c.V1 | 0x800u; if (Pgxp.CpuTracking) Ori(3, 3, unchecked((ushort)0x800), c.V1, PGXP_OUT); }
            }
            // A2 keeps only the bits in 0x27FF. A nonzero A0 adds bit 0x1000, which lies outside
            // that mask, so it cannot collide with A2's bits.
            if (c.A0 == 0)
            {
                { uint PGXP_OUT = c.A2; c.V0 = c.A2 & 0x27FFu; if (Pgxp.CpuTracking) Andi(2, 6, unchecked((ushort)0x27FF), c.V0, PGXP_OUT); }
            }
            else
            {
                { uint PGXP_OUT = c.A2; c.V0 = c.A2 & 0x27FFu; if (Pgxp.CpuTracking) Andi(2, 6, unchecked((ushort)0x27FF), c.V0, PGXP_OUT); }
                { uint PGXP_OUT = c.V0; c.V0 = c.V0 | 0x1000u; if (Pgxp.CpuTracking) Ori(2, 2, unchecked((ushort)0x1000), c.V0, PGXP_OUT); }
            }
        }
        else
        {
            // When the byte is not 1 or 2, the flag bits move lower: A1 sets 0x200 and A0 sets
            // 0x400. A2 is masked to 0x9FF, which leaves both flag bits clear.
            if (c.A1 == 0)
            {
                c.V1 = unchecked(0xE1000000u);
                if (Pgxp.CpuTracking) Lui(3, c.V1);
            }
            else
            {
                c.V1 = unchecked(0xE1000000u);
                if (Pgxp.CpuTracking) Lui(3, c.V1);
                { uint PGXP_OUT = c.V1; c.V1 = c.V1 | 0x200u; if (Pgxp.CpuTracking) Ori(3, 3, unchecked((ushort)0x200), c.V1, PGXP_OUT); }
            }
            if (c.A0 == 0)
            {
                { uint PGXP_OUT = c.A2; c.V0 = c.A2 & 0x09FFu; if (Pgxp.CpuTracking) Andi(2, 6, unchecked((ushort)0x9FF), c.V0, PGXP_OUT); }
            }
            else
            {
                { uint PGXP_OUT = c.A2; c.V0 = c.A2 & 0x09FFu; if (Pgxp.CpuTracking) Andi(2, 6, unchecked((ushort)0x9FF), c.V0, PGXP_OUT); }
                { uint PGXP_OUT = c.V0; c.V0 = c.V0 | 0x400u; if (Pgxp.CpuTracking) Ori(2, 2, unchecked((ushort)0x400), c.V0, PGXP_OUT); }
            }
        }
        { uint RS = c.V1; uint RT = c.V0; c.V0 = unchecked(RS | RT); if (Pgxp.CpuTracking) Bitwise(2, 3, 2, c.V0, RS, RT); }
    }
    /// <summary>
    /// Clamps x and y to the range from 0 to limit−1 and packs them under tag 0xE3. Example: x 100,
    /// y 50, byte 0 gives (50 &lt;&lt; 10) | 100 = 0xC864, so the result is 0xE300C864. With byte 1
    /// the y shift is 12, giving 0xE3032064.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E8914(CpuContext c, IMemory m)
    {
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x800E8914);
        { uint PGXP_OUT = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) Sll(4, 4, 16, c.A0, PGXP_OUT); }
        { uint PGXP_OUT = c.A0; c.A0 = unchecked((uint)((int)c.A0 >> 16)); if (Pgxp.CpuTracking) Sra(4, 4, 16, c.A0, PGXP_OUT); }
        // The shift left and arithmetic shift right sign-extend the low 16 bits of A0, so 0xFFFF
        // becomes −1. Any negative x is clamped to 0.
        if ((int)c.A0 < 0)
        {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) Move(2, 0, c.V0);
        }
        else
        {
            // The limit is a signed halfword at 0x8016BBA4, and A2 = limit − 1. If the limit is 0,
            // A2 is −1 and every non-negative x becomes −1; the later mask then keeps the low 10
            // or 12 bits set.
            c.V0 = 0u;
            if (Pgxp.CpuTracking) Move(2, 0, c.V0);
            c.V0 = unchecked(0x80170000u);
            if (Pgxp.CpuTracking) Lui(2, c.V0);
            { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x445Cu); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17500), c.V0, PGXP_OUT); }
            { uint ADDR = c.V0; c.V0 = p.ReadU16(ADDR); if (Pgxp.CpuTracking) Lh(2, ADDR, c.V0); }
            { uint PGXP_OUT = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) Sll(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) Sra(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.A2 = PGXP_OUT - 1u; if (Pgxp.CpuTracking) Addi(6, 2, unchecked((short)0 - 1), c.A2, PGXP_OUT); }
            { uint RS = c.A2; uint RT = c.A0; c.V0 = unchecked((((int)RS < (int)RT) ? 1u : 0u)); if (Pgxp.CpuTracking) Slt(2, 6, 4, c.V0, RS, RT); }
            // The compare is signed. If limit−1 < x, the else branch replaces x with limit−1. A0
            // is changed along the way, but it is overwritten with V0 right after this block.
            if (c.V0 == 0)
            {
                { c.V0 = c.A0; if (Pgxp.CpuTracking) Move(2, 4, c.V0); }
            }
            else
            {
                { c.V0 = c.A0; if (Pgxp.CpuTracking) Move(2, 4, c.V0); }
                { c.A0 = c.A2; if (Pgxp.CpuTracking) Move(4, 6, c.A0); }
                { c.V0 = c.A0; if (Pgxp.CpuTracking) Move(2, 4, c.V0); }
            }
        }
        { c.A0 = c.V0; if (Pgxp.CpuTracking) Move(4, 2, c.A0); }
        { uint PGXP_OUT = c.A1; c.V0 = c.A1 << 16; if (Pgxp.CpuTracking) Sll(2, 5, 16, c.V0, PGXP_OUT); }
        { uint PGXP_OUT = c.V0; c.V1 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) Sra(3, 2, 16, c.V1, PGXP_OUT); }
        // y is sign-extended from A1 in the same way, and a negative y becomes 0.
        if ((int)c.V1 < 0)
        {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) Move(5, 0, c.A1);
        }
        else
        {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) Move(5, 0, c.A1);
            c.V0 = unchecked(0x80170000u);
            if (Pgxp.CpuTracking) Lui(2, c.V0);
            { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x445Au); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17498), c.V0, PGXP_OUT); }
            { uint ADDR = c.V0; c.V0 = p.ReadU16(ADDR); if (Pgxp.CpuTracking) Lh(2, ADDR, c.V0); }
            { uint PGXP_OUT = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) Sll(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) Sra(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.A1 = PGXP_OUT - 1u; if (Pgxp.CpuTracking) Addi(5, 2, unchecked((short)0 - 1), c.A1, PGXP_OUT); }
            { uint RS = c.A1; uint RT = c.V1; c.V0 = unchecked((((int)RS < (int)RT) ? 1u : 0u)); if (Pgxp.CpuTracking) Slt(2, 5, 3, c.V0, RS, RT); }
            // When limit−1 < y, V1 takes the clamped value. The following move puts the final y
            // into A1 in both cases.
            if (c.V0 != 0)
            {
                { c.V1 = c.A1; if (Pgxp.CpuTracking) Move(3, 5, c.V1); }
            }
            { c.A1 = c.V1; if (Pgxp.CpuTracking) Move(5, 3, c.A1); }
        }
        // The 1-or-2 layout test on the byte at 0x8016BBA0 is repeated here, because V0 was reused
        // for the clamping.
        c.V0 = unchecked(0x80170000u);
        if (Pgxp.CpuTracking) Lui(2, c.V0);
        { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x4460u); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17504), c.V0, PGXP_OUT); }
        c.V0 = p.ReadU8(c.V0); if (Pgxp.CpuTracking) Invalidate(2);
        { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 1u); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 1), c.V0, PGXP_OUT); }
        { uint PGXP_OUT = c.V0; c.V0 = ((c.V0 < unchecked(2u)) ? 1u : 0u); if (Pgxp.CpuTracking) Sltiu(2, 2, unchecked((ushort)2), c.V0, PGXP_OUT); }
        // For byte 1 or 2, x and y keep 12 bits each, and y is shifted to bits 12–23. Otherwise
        // they keep 10 bits each, and y sits at bits 10–19. In the else branch, the first 0x0FFF
        // mask is overwritten immediately by the 0x3FF mask.
        if (c.V0 != 0)
        {
            { uint PGXP_OUT = c.A1; c.V1 = c.A1 & 0x0FFFu; if (Pgxp.CpuTracking) Andi(3, 5, unchecked((ushort)0x0FFF), c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.V1; c.V1 = c.V1 << 12; if (Pgxp.CpuTracking) Sll(3, 3, 12, c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.A0; c.V0 = c.A0 & 0x0FFFu; if (Pgxp.CpuTracking) Andi(2, 4, unchecked((ushort)0x0FFF), c.V0, PGXP_OUT); }
        }
        else
        {
            { uint PGXP_OUT = c.A1; c.V1 = c.A1 & 0x0FFFu; if (Pgxp.CpuTracking) Andi(3, 5, unchecked((ushort)0x0FFF), c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.A1; c.V1 = c.A1 & 0x03FFu; if (Pgxp.CpuTracking) Andi(3, 5, unchecked((ushort)0x3FF), c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.V1; c.V1 = c.V1 << 10; if (Pgxp.CpuTracking) Sll(3, 3, 10, c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.A0; c.V0 = c.A0 & 0x03FFu; if (Pgxp.CpuTracking) Andi(2, 4, unchecked((ushort)0x3FF), c.V0, PGXP_OUT); }
        }
        // The 0xE3 tag is ORed with x and then with the shifted y. The fields do not overlap,
        // because x and y have been masked first.
        c.A0 = unchecked(0xE3000000u);
        if (Pgxp.CpuTracking) Lui(4, c.A0);
        { uint RS = c.V0; uint RT = c.A0; c.V0 = unchecked(RS | RT); if (Pgxp.CpuTracking) Bitwise(2, 2, 4, c.V0, RS, RT); }
        { uint RS = c.V1; uint RT = c.V0; c.V0 = unchecked(RS | RT); if (Pgxp.CpuTracking) Bitwise(2, 3, 2, c.V0, RS, RT); }
    }
    /// <summary>
    /// Same clamp and pack as func_800E8914, using the same limits at 0x8016BBA4 and 0x8016BBA6 and
    /// the same layout byte. The only difference is that the result is tagged 0xE4 instead of 0xE3.
    /// Example: x 400 with a limit of 320 clamps to 319.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E89E0(CpuContext c, IMemory m)
    {
        var p = (PSMemory)m;
        ExecutionTrace.Enter(0x800E89E0);
        { uint PGXP_OUT = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) Sll(4, 4, 16, c.A0, PGXP_OUT); }
        { uint PGXP_OUT = c.A0; c.A0 = unchecked((uint)((int)c.A0 >> 16)); if (Pgxp.CpuTracking) Sra(4, 4, 16, c.A0, PGXP_OUT); }
        // Sign-extends x. A negative x yields 0.
        if ((int)c.A0 < 0)
        {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) Move(2, 0, c.V0);
        }
        else
        {
            c.V0 = 0u;
            if (Pgxp.CpuTracking) Move(2, 0, c.V0);
            c.V0 = unchecked(0x80170000u);
            if (Pgxp.CpuTracking) Lui(2, c.V0);
            { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x445Cu); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17500), c.V0, PGXP_OUT); }
            { uint ADDR = c.V0; c.V0 = p.ReadU16(ADDR); if (Pgxp.CpuTracking) Lh(2, ADDR, c.V0); }
            { uint PGXP_OUT = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) Sll(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) Sra(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.A2 = PGXP_OUT - 1u; if (Pgxp.CpuTracking) Addi(6, 2, unchecked((short)0 - 1), c.A2, PGXP_OUT); }
            { uint RS = c.A2; uint RT = c.A0; c.V0 = unchecked((((int)RS < (int)RT) ? 1u : 0u)); if (Pgxp.CpuTracking) Slt(2, 6, 4, c.V0, RS, RT); }
            // If limit−1 is signed-less than x, x is replaced by limit−1. Otherwise x passes
            // through unchanged.
            if (c.V0 == 0)
            {
                { c.V0 = c.A0; if (Pgxp.CpuTracking) Move(2, 4, c.V0); }
            }
            else
            {
                { c.V0 = c.A0; if (Pgxp.CpuTracking) Move(2, 4, c.V0); }
                { c.A0 = c.A2; if (Pgxp.CpuTracking) Move(4, 6, c.A0); }
                { c.V0 = c.A0; if (Pgxp.CpuTracking) Move(2, 4, c.V0); }
            }
        }
        { c.A0 = c.V0; if (Pgxp.CpuTracking) Move(4, 2, c.A0); }
        { uint PGXP_OUT = c.A1; c.V0 = c.A1 << 16; if (Pgxp.CpuTracking) Sll(2, 5, 16, c.V0, PGXP_OUT); }
        { uint PGXP_OUT = c.V0; c.V1 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) Sra(3, 2, 16, c.V1, PGXP_OUT); }
        // Sign-extends y. A negative y yields 0, and otherwise y is clamped against the halfword
        // at 0x8016BBA6.
        if ((int)c.V1 < 0)
        {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) Move(5, 0, c.A1);
        }
        else
        {
            c.A1 = 0u;
            if (Pgxp.CpuTracking) Move(5, 0, c.A1);
            c.V0 = unchecked(0x80170000u);
            if (Pgxp.CpuTracking) Lui(2, c.V0);
            { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x445Au); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17498), c.V0, PGXP_OUT); }
            { uint ADDR = c.V0; c.V0 = p.ReadU16(ADDR); if (Pgxp.CpuTracking) Lh(2, ADDR, c.V0); }
            { uint PGXP_OUT = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) Sll(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.V0 = unchecked((uint)((int)c.V0 >> 16)); if (Pgxp.CpuTracking) Sra(2, 2, 16, c.V0, PGXP_OUT); }
            { uint PGXP_OUT = c.V0; c.A1 = PGXP_OUT - 1u; if (Pgxp.CpuTracking) Addi(5, 2, unchecked((short)0 - 1), c.A1, PGXP_OUT); }
            { uint RS = c.A1; uint RT = c.V1; c.V0 = unchecked((((int)RS < (int)RT) ? 1u : 0u)); if (Pgxp.CpuTracking) Slt(2, 5, 3, c.V0, RS, RT); }
            // Only a y larger than limit−1 is lowered. The final value is moved into A1 in both
            // cases.
            if (c.V0 != 0)
            {
                { c.V1 = c.A1; if (Pgxp.CpuTracking) Move(3, 5, c.V1); }
            }
            { c.A1 = c.V1; if (Pgxp.CpuTracking) Move(5, 3, c.A1); }
        }
        // Re-reads the layout byte, because V0 was overwritten during clamping. Values 1 and 2
        // select the 12-bit fields.
        c.V0 = unchecked(0x80170000u);
        if (Pgxp.CpuTracking) Lui(2, c.V0);
        { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 0x4460u); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 17504), c.V0, PGXP_OUT); }
        c.V0 = p.ReadU8(c.V0); if (Pgxp.CpuTracking) Invalidate(2);
        { uint PGXP_OUT = c.V0; c.V0 = unchecked(c.V0 - 1u); if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)0 - 1), c.V0, PGXP_OUT); }
        { uint PGXP_OUT = c.V0; c.V0 = ((c.V0 < unchecked(2u)) ? 1u : 0u); if (Pgxp.CpuTracking) Sltiu(2, 2, unchecked((ushort)2), c.V0, PGXP_OUT); }
        // The field widths and shifts match func_800E8914: 12/12 bits for byte 1 or 2, and 10/10
        // bits otherwise.
        if (c.V0 != 0)
        {
            { uint PGXP_OUT = c.A1; c.V1 = c.A1 & 0x0FFFu; if (Pgxp.CpuTracking) Andi(3, 5, unchecked((ushort)0x0FFF), c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.V1; c.V1 = c.V1 << 12; if (Pgxp.CpuTracking) Sll(3, 3, 12, c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.A0; c.V0 = c.A0 & 0x0FFFu; if (Pgxp.CpuTracking) Andi(2, 4, unchecked((ushort)0x0FFF), c.V0, PGXP_OUT); }
        }
        else
        {
            { uint PGXP_OUT = c.A1; c.V1 = c.A1 & 0x0FFFu; if (Pgxp.CpuTracking) Andi(3, 5, unchecked((ushort)0x0FFF), c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.A1; c.V1 = c.A1 & 0x03FFu; if (Pgxp.CpuTracking) Andi(3, 5, unchecked((ushort)0x3FF), c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.V1; c.V1 = c.V1 << 10; if (Pgxp.CpuTracking) Sll(3, 3, 10, c.V1, PGXP_OUT); }
            { uint PGXP_OUT = c.A0; c.V0 = c.A0 & 0x03FFu; if (Pgxp.CpuTracking) Andi(2, 4, unchecked((ushort)0x3FF), c.V0, PGXP_OUT); }
        }
        // The 0xE4 tag is combined with the masked x and the shifted y in V0, which holds the
        // result.
        c.A0 = unchecked(0xE4000000u);
        if (Pgxp.CpuTracking) Lui(4, c.A0);
        { uint RS = c.V0; uint RT = c.A0; c.V0 = unchecked(RS | RT); if (Pgxp.CpuTracking) Bitwise(2, 2, 4, c.V0, RS, RT); }
        { uint RS = c.V1; uint RT = c.V0; c.V0 = unchecked(RS | RT); if (Pgxp.CpuTracking) Bitwise(2, 3, 2, c.V0, RS, RT); }
    }
}
