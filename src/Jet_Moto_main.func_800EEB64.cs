/*
 * Reads, writes and clears bytes in two 256-byte tables that sit back to back at 0x801D25F8 and
 * 0x801D26F8. Each byte's address is base + row * 128 + column. The row is the sign-extended low
 * 16 bits of one register and the column is another register masked to 8 bits. Setters store the
 * low byte of A1, getters return the byte zero-extended in V0, and one getter reduces it to 0 or
 * 1. Clears pass (address, 0, length) to func_800EAB88, and methods that make calls keep RA in a
 * 24-byte stack frame at SP+16.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Clears the table at 0x801D25F8 and then the one at 0x801D26F8 by passing (base, 0, 256) to
    /// func_800EAB88 for each, then calls func_800EF020. V0 is always 1 on return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEB64(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        // 2148461412 is 0x800EEB64, the address in the method's name; each method passes its own
        // address the same way.
        ExecutionTrace.Enter(2148461412);

        // func_800EEB64:
        var t0 = c.SP;
        // The frame exists only to hold RA at SP+16, because each call below overwrites RA with
        // its return point; the saved value is read back before SP is restored.
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        t0 = c.SP + 16;
        r.WriteU32(t0, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, t0, c.RA);
        c.A0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        t0 = c.A0;
        // 0x801D0000 + 9720 = 0x801D25F8 is the first table's base.
        c.A0 = c.A0 + 9720;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(9720)), c.A0, t0);
        c.A1 = 0x00000000;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        var t2 = 0x00000000u;
        c.A2 = 0x00000100;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(256)), c.A2, t2);
        c.RA = 0x800EEB80;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EAB88(c, m);
        c.A0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        t2 = c.A0;
        // 0x801D0000 + 9976 = 0x801D26F8, exactly 256 bytes past the first base, so the two tables
        // sit back to back.
        c.A0 = c.A0 + 9976;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(9976)), c.A0, t2);
        c.A1 = 0x00000000;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        var t6 = 0x00000000u;
        c.A2 = 0x00000100;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(256)), c.A2, t6);
        c.RA = 0x800EEB94;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EAB88(c, m);
        c.RA = 0x800EEB9C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EF020(c, m);
        t0 = c.SP + 16;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t6 = 0x00000000u;
        // Set after func_800EF020 returns, so whatever that call left in V0 is replaced by 1.
        c.V0 = 0x00000001;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, t6);
        t6 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, t6);
    }

    /// <summary>
    /// Stores the low byte of A1 into the first table at row (short)A2, column A0 &amp; 0xFF. V0 is
    /// left holding the table base.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEBAC(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461484);

        // func_800EEBAC:
        var t7 = c.A2;
        // Shifting left 16 then arithmetically right 9 sign-extends the low 16 bits and multiplies
        // by 128 in one step: A2 = 1 gives 128, and A2 = 0xFFFF gives -128.
        c.A2 = c.A2 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, t7);
        c.V0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        t7 = c.V0;
        c.V0 = c.V0 + 9720;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(9720)), c.V0, t7);
        var t8 = c.A2;
        c.A2 = (uint)((int)c.A2 >> 9);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 9, c.A2, t8);
        var t9 = c.A2;
        t7 = c.V0;
        c.A2 = t9 + t7;
        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 2, c.A2, t9, t7);
        t8 = c.A0;
        // Only the low 8 bits of A0 choose the column, so 0x105 and 5 address the same byte.
        c.A0 = c.A0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(255)), c.A0, t8);
        t9 = c.A2;
        t7 = c.A0;
        // Row 1, column 5 gives 0x801D25F8 + 128 + 5 = 0x801D267D.
        c.A2 = t9 + t7;
        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 4, c.A2, t9, t7);
        // The (byte) cast keeps only A1's low 8 bits, so a value of 0x1FF is stored as 0xFF.
        r.WriteU8(c.A2, (byte)(c.A1));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2, c.A1);
    }

    /// <summary>
    /// Reads the byte at row (short)A1, column A0 &amp; 0xFF of the first table; it pairs with
    /// func_800EEBAC, which takes the row in A2 and the value in A1 instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEBD4(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461524);

        // func_800EEBD4:
        var t0 = c.A1;
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, t0);
        c.V0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        t0 = c.V0;
        c.V0 = c.V0 + 9720;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(9720)), c.V0, t0);
        var t1 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 9);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 9, c.A1, t1);
        var t2 = c.A1;
        t0 = c.V0;
        c.A1 = t2 + t0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, t2, t0);
        t1 = c.A0;
        c.A0 = c.A0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(255)), c.A0, t1);
        t2 = c.A1;
        t0 = c.A0;
        c.A1 = t2 + t0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, t2, t0);
        // ReadU8 zero-extends, so V0 always ends in the range 0 to 255.
        c.V0 = r.ReadU8(c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    }

    /// <summary>
    /// Clears one 128-byte row of the first table: A0 becomes 0x801D25F8 + (short)A0 * 128, and
    /// func_800EAB88 gets (that address, 0, 128). Row 1 starts at 0x801D2678.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEBFC(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461564);

        // func_800EEBFC:
        var t0 = c.SP;
        // The frame holds RA across the call to func_800EAB88, which is entered with RA set to
        // 0x800EEC24.
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        t0 = c.SP + 16;
        r.WriteU32(t0, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, t0, c.RA);
        t0 = c.A0;
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t0);
        var t1 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 9);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 9, c.A0, t1);
        c.V0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        t0 = c.V0;
        c.V0 = c.V0 + 9720;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(9720)), c.V0, t0);
        var t2 = c.A0;
        t0 = c.V0;
        c.A0 = t2 + t0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t2, t0);
        c.A1 = 0x00000000;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        var t4 = 0x00000000u;
        // 128 bytes is one row, half of the 256 that func_800EEB64 clears per table.
        c.A2 = 0x00000080;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(128)), c.A2, t4);
        c.RA = 0x800EEC24;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EAB88(c, m);
        t0 = c.SP + 16;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t4 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, t4);
    }

    /// <summary>
    /// Same as func_800EEBFC but on the second table at 0x801D26F8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEC34(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461620);

        // func_800EEC34:
        var t0 = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        t0 = c.SP + 16;
        r.WriteU32(t0, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, t0, c.RA);
        // The row is scaled exactly as in func_800EEBFC; only the base added afterwards differs.
        t0 = c.A0;
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t0);
        var t1 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 9);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 9, c.A0, t1);
        c.V0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        t0 = c.V0;
        // 9976 instead of 9720 selects the second table, so row 1 here starts at 0x801D2778.
        c.V0 = c.V0 + 9976;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(9976)), c.V0, t0);
        var t2 = c.A0;
        t0 = c.V0;
        c.A0 = t2 + t0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t2, t0);
        c.A1 = 0x00000000;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        var t4 = 0x00000000u;
        c.A2 = 0x00000080;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(128)), c.A2, t4);
        c.RA = 0x800EEC5C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EAB88(c, m);
        t0 = c.SP + 16;
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t4 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, t4);
    }

    /// <summary>
    /// Returns 1 in V0 if the first table holds a nonzero byte at row A1, column A0, and 0
    /// otherwise.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEC6C(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461676);

        // func_800EEC6C:
        var t0 = c.SP;
        c.SP = c.SP - 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, t0);
        t0 = c.SP + 16;
        r.WriteU32(t0, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, t0, c.RA);
        // A1 is sign-extended from 16 bits and A0 masked to 8 before the call; func_800EEBD4
        // applies the same reductions itself, so it addresses the same byte either way.
        t0 = c.A1;
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, t0);
        var t2 = c.A0;
        c.A0 = c.A0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(255)), c.A0, t2);
        var t1 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, t1);
        c.RA = 0x800EEC84;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EEBD4(c, m);
        t0 = c.V0;
        // The left shift by 24 keeps only the low byte. The unsigned compare with zero then gives
        // 1 for any nonzero byte: 0x40 becomes 0x40000000 and yields 1, while 0 yields 0.
        c.V0 = c.V0 << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, t0);
        t0 = c.SP + 16;
        // RA is reloaded because the call to func_800EEBD4 replaced it with 0x800EEC84.
        c.RA = r.ReadU32(t0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t0, c.RA);
        t2 = 0x00000000u;
        t1 = c.V0;
        c.V0 = (uint)(t2 < t1 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, t2, t1);
        t1 = c.SP;
        c.SP = c.SP + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, t1);
    }

    /// <summary>
    /// Second-table counterpart of func_800EEBAC: stores A1's low byte at 0x801D26F8 + (short)A2 *
    /// 128 + (A0 &amp; 0xFF), leaving that base in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EEC98(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461720);

        // func_800EEC98:
        var t7 = c.A2;
        c.A2 = c.A2 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, t7);
        c.V0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        t7 = c.V0;
        c.V0 = c.V0 + 9976;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(9976)), c.V0, t7);
        var t8 = c.A2;
        c.A2 = (uint)((int)c.A2 >> 9);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 9, c.A2, t8);
        var t9 = c.A2;
        t7 = c.V0;
        c.A2 = t9 + t7;
        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 2, c.A2, t9, t7);
        t8 = c.A0;
        c.A0 = c.A0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(255)), c.A0, t8);
        t9 = c.A2;
        t7 = c.A0;
        // Row 0, column 255 gives 0x801D27F7, the last byte of the second table.
        c.A2 = t9 + t7;
        if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 4, c.A2, t9, t7);
        r.WriteU8(c.A2, (byte)(c.A1));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2, c.A1);
    }

    /// <summary>
    /// Second-table counterpart of func_800EEBD4: returns the zero-extended byte at 0x801D26F8 +
    /// (short)A1 * 128 + (A0 &amp; 0xFF) in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800EECC0(CpuContext c, IMemory m) {
        var r = (PSMemory)m;

        ExecutionTrace.Enter(2148461760);

        // func_800EECC0:
        var t0 = c.A1;
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, t0);
        c.V0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        t0 = c.V0;
        c.V0 = c.V0 + 9976;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(9976)), c.V0, t0);
        var t1 = c.A1;
        // A negative row reaches back into the first table: row 0xFFFF scales to -128 and gives
        // 0x801D2678, which is row 1 of the first table.
        c.A1 = (uint)((int)c.A1 >> 9);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 9, c.A1, t1);
        var t2 = c.A1;
        t0 = c.V0;
        c.A1 = t2 + t0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, t2, t0);
        t1 = c.A0;
        c.A0 = c.A0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, unchecked((ushort)(255)), c.A0, t1);
        t2 = c.A1;
        t0 = c.A0;
        c.A1 = t2 + t0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, t2, t0);
        // The read goes through the same PSMemory view that the setters write, so a value stored
        // by func_800EEC98 at this row and column is read back here.
        c.V0 = r.ReadU8(c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    }
}
