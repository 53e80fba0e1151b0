/*
 * Splits a signed value into its quotient and remainder by 5, stores both and two values scaled
 * from them in the object passed in A0, and passes them through a chain of calls on the handle
 * that object keeps at offset 0x0C. A second routine uses the same handle and the same comparison
 * against address 0x8017626C to choose between two calls to func_80134E88, but only while three
 * words of the object are zero. Both methods keep the object pointer in S0 across calls and save
 * callee-saved registers and RA in a frame cut from SP, restoring them before return. Each
 * register or memory step is mirrored to PgxpCpu when Pgxp.CpuTracking is on, using MIPS register
 * numbers (29 is SP, 31 is RA, 16 to 18 are S0 to S2), so the shadow state follows every value
 * change.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Expects the object pointer in A0 and a signed value in A1; results reach memory at the
    /// object and the callees, and V0 on return holds whatever the last call left there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013D5FC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013D5FC);
        var _spBase = c.SP;
        // The 0x30-byte frame holds S0 at +0x20, S1 at +0x24, S2 at +0x28 and RA at +0x2C, while
        // +0x10 to +0x18 are scratch words handed to func_8014F1D8; the matching add of 0x30 at
        // the end must stay paired with this.
        c.SP = c.SP - 0x30;

        if (Pgxp.CpuTracking)
        {
            // 0xFFD0 read as a short is -48, the same -0x30 just applied to SP.
            PgxpCpu.Addi(29, 29, unchecked((short)(0xFFD0)), c.SP, _spBase);
        }

        mem.WriteU32(c.SP + 0x24, c.S1); // @ 0x00000024

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 0x24, c.S1); // @ 0x00000024
        }

        // S1 keeps the input value for the whole routine because A1 is overwritten for every call
        // below.
        c.S1 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 5, c.S1);
        }

        // Together with the following OR this builds 0x66666667, the reciprocal constant used with
        // the high product word to divide S1 by 5 without a divide instruction.
        c.V0 = 0x66660000;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }

        { var hi_old_0608=c.V0; c.V0 = c.V0 | 0x6667; if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 2, 0x6667, c.V0, hi_old_0608); } } // @ 0x00006667

        {
            // The signed 64-bit product puts about 0.4 times S1 in HI; only HI is used afterwards.
            var lhs = (int)c.S1;
            var rhs = (int)c.V0;
            var product = (long)lhs * (long)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(17, 2, c.HI, c.LO, c.S1, c.V0, true);
        }

        mem.WriteU32(c.SP + 0x20, c.S0); // @ 0x00000020

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 0x20, c.S0); // @ 0x00000020
        }

        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }

        mem.WriteU32(c.SP + 0x2C, c.RA); // @ 0x0000002C

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 0x2C, c.RA); // @ 0x0000002C
        }

        mem.WriteU32(c.SP + 0x28, c.S2); // @ 0x00000028

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 0x28, c.S2); // @ 0x00000028
        }

        var _ea31 = c.S0 + 0x0C;
        c.S2 = mem.ReadU32(_ea31); // @ 0x0000000C
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, _ea31, c.S2); // @ 0x0000000C
        }

        var _sra_os_0628 = c.S1;
        // The arithmetic shift by 31 gives -1 for a negative S1 and 0 otherwise.
        c.V0 = unchecked((uint)((int)c.S1 >> 31));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(2, 17, 31, c.V0, _sra_os_0628);
        }

        c.T0 = c.HI;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(8, c.T0, c.HI);
        }

        var _sra_os_0630 = c.T0;
        // HI shifted right once is floor(S1 / 5); subtracting the sign word next adds 1 for
        // negative inputs, so the quotient truncates toward zero. For S1 = 17, HI is 6, the shift
        // gives 3 and the quotient is 3; for S1 = -7, HI is -3, the shift gives -2 and the
        // quotient is -1.
        c.V1 = unchecked((uint)((int)c.T0 >> 1));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(3, 8, 1, c.V1, _sra_os_0630);
        }

        var _s32_os_0650 = c.V1;
        var _s32_ot_0650 = c.V0;
        c.V1 = _s32_os_0650 - _s32_ot_0650;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(3, 3, 2, c.V1, _s32_os_0650, _s32_ot_0650);
        }

        var _sll_os_0638 = c.V1;
        // Four times the quotient plus the quotient gives 5q, used to recover the remainder.
        c.V0 = unchecked(c.V1 << 2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 3, 2, c.V0, _sll_os_0638);
        }

        var _u32_os_0658 = c.V0;
        var _u32_ot_0658 = c.V1;
        c.V0 = _u32_os_0658 + _u32_ot_0658;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, _u32_os_0658, _u32_ot_0658);
        }

        var _s32_os_065C = c.S1;
        var _s32_ot_065C = c.V0;
        // The remainder S1 - 5q has the sign of S1 and lies in -4..4; 17 leaves 2 and -7 leaves
        // -2.
        c.V0 = _s32_os_065C - _s32_ot_065C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(2, 17, 2, c.V0, _s32_os_065C, _s32_ot_065C);
        }

        // The quotient goes to object offset +0x28 and the remainder to +0x2C; the steps below
        // reread these fields from memory instead of using the registers.
        mem.WriteU32(c.S0 + 0x28, c.V1); // @ 0x00000028

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.S0 + 0x28, c.V1); // @ 0x00000028
        }

        mem.WriteU32(c.S0 + 0x2C, c.V0); // @ 0x0000002C

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 0x2C, c.V0); // @ 0x0000002C
        }

        var _ea3C = c.S0 + 0x2C;
        c.V1 = mem.ReadU32(_ea3C); // @ 0x0000002C
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, _ea3C, c.V1); // @ 0x0000002C
        }

        var _sll_os_0650 = c.V1;
        // The shift and add chain builds 3r, 12r, 13r, then 832r, and subtracts to get -819 times
        // the remainder r. With r = 2 the value stored at +0x10 is -1638; with r limited to -4..4
        // the result stays within -3276..3276.
        c.V0 = unchecked(c.V1 << 1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 3, 1, c.V0, _sll_os_0650);
        }

        var _u32_os_0670 = c.V0;
        var _u32_ot_0670 = c.V1;
        c.V0 = _u32_os_0670 + _u32_ot_0670;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, _u32_os_0670, _u32_ot_0670);
        }

        var _sll_os_0658 = c.V0;
        c.V0 = unchecked(c.V0 << 2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 2, c.V0, _sll_os_0658);
        }

        var _u32_os_0678 = c.V0;
        var _u32_ot_0678 = c.V1;
        c.V0 = _u32_os_0678 + _u32_ot_0678;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, _u32_os_0678, _u32_ot_0678);
        }

        var _sll_os_0660 = c.V0;
        c.V1 = unchecked(c.V0 << 6);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(3, 2, 6, c.V1, _sll_os_0660);
        }

        var _s32_os_0680 = c.V0;
        var _s32_ot_0680 = c.V1;
        c.V0 = _s32_os_0680 - _s32_ot_0680;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sub(2, 2, 3, c.V0, _s32_os_0680, _s32_ot_0680);
        }

        mem.WriteU32(c.S0 + 0x10, c.V0); // @ 0x00000010

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 0x10, c.V0); // @ 0x00000010
        }

        var _ea70 = c.S0 + 0x10;
        // The scaled remainder is reread from +0x10 as A1, with A2 and A3 zero and the handle from
        // +0x0C in A0, for func_8014F204.
        c.A1 = mem.ReadU32(_ea70); // @ 0x00000010
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(5, _ea70, c.A1); // @ 0x00000010
        }

        c.A2 = 0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(6, 0, c.A2);
        }

        c.A3 = 0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(7, 0, c.A3);
        }

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        // RA gets a fixed return address so callees that save and restore RA see a consistent
        // value; control comes back here through the C# call itself.
        c.RA = 0x8013D684;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8014F204(c, m);

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        // Pointers to three stack words go to func_8014F1D8; the words at SP+0x10 and SP+0x14 are
        // read right after the call and passed on, while SP+0x18 is not read in this routine.
        c.A1 = c.SP + 0x10;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(5, 29, (short)16, c.A1, c.SP);
        }

        c.A2 = c.SP + 0x14;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(6, 29, (short)20, c.A2, c.SP);
        }

        c.A3 = c.SP + 0x18;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(7, 29, (short)24, c.A3, c.SP);
        }

        c.RA = 0x8013D698;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8014F1D8(c, m);

        var _ea78 = c.S0 + 0x28;
        c.V1 = mem.ReadU32(_ea78); // @ 0x00000028
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, _ea78, c.V1); // @ 0x00000028
        }

        var _ea7C = c.SP + 0x10;
        c.A1 = mem.ReadU32(_ea7C); // @ 0x00000010
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(5, _ea7C, c.A1); // @ 0x00000010
        }

        var _ea80 = c.SP + 0x14;
        c.A2 = mem.ReadU32(_ea80); // @ 0x00000014
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(6, _ea80, c.A2); // @ 0x00000014
        }

        var _sll_os_06BC = c.V1;
        // Five times the quotient, shifted left by 7, gives 640q; a quotient of 3 stores 1920 at
        // object offset +0x14.
        c.V0 = unchecked(c.V1 << 2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 3, 2, c.V0, _sll_os_06BC);
        }

        var _u32_os_06C0 = c.V0;
        var _u32_ot_06C0 = c.V1;
        c.V0 = _u32_os_06C0 + _u32_ot_06C0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, _u32_os_06C0, _u32_ot_06C0);
        }

        var _sll_os_06C4 = c.V0;
        c.V0 = unchecked(c.V0 << 7);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 2, 7, c.V0, _sll_os_06C4);
        }

        mem.WriteU32(c.S0 + 0x14, c.V0); // @ 0x00000014

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.S0 + 0x14, c.V0); // @ 0x00000014
        }

        var _ea8C = c.S0 + 0x14;
        // The stored 640q is reread as A3 so func_8014F218 gets the two stack words in A1 and A2
        // plus this value.
        c.A3 = mem.ReadU32(_ea8C); // @ 0x00000014
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(7, _ea8C, c.A3); // @ 0x00000014
        }

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        c.RA = 0x8013D6C0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8014F218(c, m);

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        // func_8013D2F4 gets the unsplit input value, not the quotient or remainder.
        c.A1 = c.S1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 17, c.A1);
        }

        c.RA = 0x8013D6CC;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8013D2F4(c, m);

        var _ea100 = c.S0 + 0x28;
        // The quotient reread from +0x28 is the second argument to func_8013D300 and again to
        // func_8013D4C0 below; func_8013D3DC gets only the handle set here.
        c.A1 = mem.ReadU32(_ea100); // @ 0x00000028
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(5, _ea100, c.A1); // @ 0x00000028
        }

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        c.RA = 0x8013D6D8;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8013D300(c, m);

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        c.RA = 0x8013D6E0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8013D3DC(c, m);

        var _ea11C = c.S0 + 0x28;
        c.A1 = mem.ReadU32(_ea11C); // @ 0x00000028
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(5, _ea11C, c.A1); // @ 0x00000028
        }

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        c.RA = 0x8013D6EC;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_8013D4C0(c, m);

        c.A0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 18, c.A0);
        }

        c.RA = 0x8013D6F4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        // func_8013F898 is given the handle, and its result in V0 becomes A1 for the comparison
        // call.
        func_8013F898(c, m);

        c.A0 = 0x80170000;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(4, c.A0);
        }

        var _addi_os_06FC = c.A0;
        // addi sign-extends its immediate, but 0x626C is below 0x8000, so A0 is exactly
        // 0x8017626C.
        c.A0 = c.A0 + 0x626C;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 4, (short)25196, c.A0, _addi_os_06FC);
        }

        c.A1 = c.V0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 2, c.A1);
        }

        c.RA = 0x8013D704;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        CheckFirstByteMismatch(c, m);

        // A nonzero result only loads A0 and makes no call; a zero result calls func_8013F7C4 with
        // the handle and 1.
        if (c.V0 != 0)
        {
            c.A0 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 18, c.A0);
            }
        }
        else
        {
            c.A0 = c.S2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 18, c.A0);
            }

            { var hi_old_074C = 0u; c.A1 = 0x1; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 0x1, c.A1, hi_old_074C); } } // @ 0x00000001

            c.RA = 0x8013D714;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_8013F7C4(c, m);
        }

        var _ea15C = c.SP + 0x2C;
        // Saved registers are reloaded from the frame before SP is raised again, since every load
        // is addressed from the current SP.
        c.RA = mem.ReadU32(_ea15C); // @ 0x0000002C
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, _ea15C, c.RA); // @ 0x0000002C
        }

        var _ea160 = c.SP + 0x28;
        c.S2 = mem.ReadU32(_ea160); // @ 0x00000028
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, _ea160, c.S2); // @ 0x00000028
        }

        var _ea164 = c.SP + 0x24;
        c.S1 = mem.ReadU32(_ea164); // @ 0x00000024
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, _ea164, c.S1); // @ 0x00000024
        }

        var _ea168 = c.SP + 0x20;
        c.S0 = mem.ReadU32(_ea168); // @ 0x00000020
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, _ea168, c.S0); // @ 0x00000020
        }

        var _spRestore = c.SP;
        c.SP = c.SP + 0x30;

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(0x30)), c.SP, _spRestore);
        }

        return;
    }

    /// <summary>
    /// Expects the object pointer in A0; acts only when object words +0x18, +0x1C and +0x34 are all
    /// zero, and otherwise returns after restoring the frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013D730(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013D730);
        var _spBase = c.SP;
        // The 0x18-byte frame holds S0 at +0x10 and RA at +0x14; it is released by the add of 0x18
        // before return.
        c.SP = c.SP - 0x18;

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(0xFFE8)), c.SP, _spBase);
        }

        mem.WriteU32(c.SP + 0x10, c.S0); // @ 0x00000010

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 0x10, c.S0); // @ 0x00000010
        }

        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }

        mem.WriteU32(c.SP + 0x14, c.RA); // @ 0x00000014

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 0x14, c.RA); // @ 0x00000014
        }

        var _ea1A = c.S0 + 0x18;
        c.V0 = mem.ReadU32(_ea1A); // @ 0x00000018
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, _ea1A, c.V0); // @ 0x00000018
        }

        // The three nested checks are read in order +0x18, +0x1C, +0x34, and the first nonzero
        // word skips straight to the restore code.
        if (c.V0 == 0)
        {
            var _ea4C = c.S0 + 0x1C;
            c.V0 = mem.ReadU32(_ea4C); // @ 0x0000001C
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, _ea4C, c.V0); // @ 0x0000001C
            }

            if (c.V0 == 0)
            {
                var _ea54 = c.S0 + 0x34;
                c.V0 = mem.ReadU32(_ea54); // @ 0x00000034
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, _ea54, c.V0); // @ 0x00000034
                }

                if (c.V0 == 0)
                {
                    var _ea60 = c.S0 + 0x0C;
                    // The handle at +0x0C is passed to func_8013F898 just as the first routine
                    // passes it, and the result is compared with the same address 0x8017626C.
                    c.A0 = mem.ReadU32(_ea60); // @ 0x0000000C
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lw(4, _ea60, c.A0); // @ 0x0000000C
                    }

                    c.RA = 0x8013D77C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }

                    func_8013F898(c, m);

                    c.A0 = 0x80170000;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(4, c.A0);
                    }

                    var _addi_os_076C = c.A0;
                    c.A0 = c.A0 + 0x626C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(4, 4, (short)25196, c.A0, _addi_os_076C);
                    }

                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Move(5, 2, c.A1);
                    }

                    c.RA = 0x8013D78C;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(31, c.RA);
                    }

                    CheckFirstByteMismatch(c, m);

                    // A nonzero comparison result calls func_80134E88 with 0x28 and then
                    // func_8013DB58; a zero result calls func_80134E88 with 0x2A only.
                    if (c.V0 != 0)
                    {
                        { var hi_old_0780 = 0u; c.A0 = 0x28; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, 0x28, c.A0, hi_old_0780); } } // @ 0x00000028

                        c.RA = 0x8013D79C;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }

                        func_80134E88(c, m);

                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Move(4, 16, c.A0);
                        }

                        c.RA = 0x8013D7A4;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }

                        // func_8013DB58 receives the object pointer kept in S0, not the handle.
                        func_8013DB58(c, m);
                    }
                    else
                    {
                        { var hi_old_07E0 = 0u; c.A0 = 0x2A; if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, 0x2A, c.A0, hi_old_07E0); } } // @ 0x0000002A

                        c.RA = 0x8013D7B4;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Const(31, c.RA);
                        }

                        func_80134E88(c, m);
                    }
                }
            }
        }

        var _ea14 = c.SP + 0x14;
        // RA and S0 are restored from the frame on every path, including the paths where one of
        // the three words was nonzero.
        c.RA = mem.ReadU32(_ea14); // @ 0x00000014
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, _ea14, c.RA); // @ 0x00000014
        }

        var _ea10 = c.SP + 0x10;
        c.S0 = mem.ReadU32(_ea10); // @ 0x00000010
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, _ea10, c.S0); // @ 0x00000010
        }

        var _spRestore = c.SP;
        c.SP = c.SP + 0x18;

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(0x18)), c.SP, _spRestore);
        }

        return;
    }
}
