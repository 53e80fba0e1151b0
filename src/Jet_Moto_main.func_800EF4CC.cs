/*
 * Five routines that report, as 1 or 0 in V0, whether selected bits in the word at GP+108 or
 * GP+112 are set, with A0 choosing which bits to test. The first two test whole halfwords and
 * reduce any nonzero value to 1. The last three test one bit of the word at GP+108: bit 12, 14 or
 * 15 of its low 16 bits, or the same bit of its high 16 bits when A0 is 1. With A0 of 2, they call
 * themselves with A0 of 1 and then 0, and return the OR of the two bits. Results pass only through
 * the CpuContext registers and the memory object.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Jet Moto - main — 0x800ef4cc
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF4CC(CpuContext c, IMemory m) {
        // The cast requires the IMemory argument to be a PSMemory. Any other implementation throws
        // InvalidCastException here, before any register changes.
        var mem = (PSMemory)m;
// Each routine passes its own start address to ExecutionTrace.Enter, so that trace records can be
// matched to these methods.
ExecutionTrace.Enter(0x800EF4CCu);
            // >> li $v0, 0x1
            {
                // temp_6 is the zero register's value. It is passed to the PGXP tracker as the
                // source operand of the ori that loads the constant.
                var temp_6 = 0u;
                // V0 first holds 1 so that A0 can be compared with it. The result replaces V0 on
                // every path below.
                c.V0 = 1u;
                // The PGXP calls mirror each register change with MIPS register numbers (2 is V0,
                // 0 is the zero register), so a tracker stays in step with the integer values.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, temp_6);
            }

            // A0 selects the source. 0 gives the halfword at GP+108, 1 gives the halfword at
            // GP+110, and any other value gives the full word at GP+108, which spans both
            // halfwords.
            if (c.A0 != 0u) {
                // This compares with V0, which still holds 1 from the load above, so this branch
                // is taken only when A0 is exactly 1.
                if (c.A0 == c.V0) {
                    // >> Load Halfword
                    {
                        var temp_10 = c.GP + 110u;
                        // ReadU16 zero-extends the halfword into V0. The nonzero test at the end
                        // gives the same answer whether or not the value were sign-extended.
                        c.V0 = mem.ReadU16(temp_10);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_10, c.V0);
                    }
                } else {
                    // >> Load Word
                    {
                        var temp_9 = c.GP + 108u;
                        // The four bytes from GP+108 cover both halfwords, so the result is
                        // nonzero when either halfword is nonzero. For example, low 0 and high
                        // 0x0040 give 1.
                        c.V0 = mem.ReadU32(temp_9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_9, c.V0);
                    }
                }
            } else {
                // >> Load Halfword
                {
                    var temp_7 = c.GP + 108u;
                    // With A0 of 0, only the lower-addressed halfword at GP+108 is tested. The
                    // word at the same address is read only when A0 is neither 0 nor 1.
                    c.V0 = mem.ReadU16(temp_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_7, c.V0);
                }
            }

            // >> sltu $v0, $zero, $v0
            {
                var temp_rs_11 = 0u;
                var temp_rt_11 = c.V0;
                // The unsigned test 0 < V0 turns any nonzero value into 1 and leaves 0 as 0. For
                // example, 0x0040 gives 1 and 0x0000 gives 0.
                c.V0 = (temp_rs_11 < temp_rt_11) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, temp_rs_11, temp_rt_11);
            }

            // >> Return from function
            return;
    }

    /// <summary>
    /// Jet Moto - main — 0x800ef500
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF500(CpuContext c, IMemory m) {
        // This routine has the same shape as func_800EF4CC but reads GP+112 and GP+114. A0 of 0
        // tests the halfword at +112, 1 tests the one at +114, and anything else tests the word at
        // +112.
        var mem = (PSMemory)m;
ExecutionTrace.Enter(0x800EF500u);
            // >> li $v0, 0x1
            {
                var temp_6 = 0u;
                c.V0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, temp_6);
            }

            // A0 of 0 falls to the last branch. A0 of 1 and all larger values are separated by the
            // comparison with the 1 held in V0.
            if (c.A0 != 0u) {
                if (c.A0 == c.V0) {
                    // >> Load Halfword
                    {
                        var temp_10 = c.GP + 114u;
                        // This applies only when A0 is 1. It reads the halfword two bytes above
                        // GP+112.
                        c.V0 = mem.ReadU16(temp_10);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_10, c.V0);
                    }
                } else {
                    // >> Load Word
                    {
                        var temp_9 = c.GP + 112u;
                        // Any A0 other than 0 or 1, including 2 and above, reads the whole word at
                        // GP+112. It returns 1 if either of its halfwords is nonzero.
                        c.V0 = mem.ReadU32(temp_9);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_9, c.V0);
                    }
                }
            } else {
                // >> Load Halfword
                {
                    var temp_7 = c.GP + 112u;
                    // With A0 of 0, the halfword at GP+112 is read, so only its 16 bits decide the
                    // result.
                    c.V0 = mem.ReadU16(temp_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_7, c.V0);
                }
            }

            // >> sltu $v0, $zero, $v0
            {
                var temp_rs_11 = 0u;
                var temp_rt_11 = c.V0;
                // V0 becomes 1 for any nonzero loaded value and 0 otherwise. That 0 or 1 in V0 is
                // the routine's only result.
                c.V0 = (temp_rs_11 < temp_rt_11) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, temp_rs_11, temp_rt_11);
            }

            // >> Return from function
            return;
    }

    /// <summary>
    /// Jet Moto - main — 0x800ef534
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF534(CpuContext c, IMemory m) {
        // This routine returns bit 12 of the word at GP+108 for most A0 values, and bit 28 when A0
        // is 1. When A0 is 2, it combines both through two recursive calls.
        var mem = (PSMemory)m;
ExecutionTrace.Enter(0x800EF534u);
            // >> addiu $sp, $sp, -0x18
            {
                var temp_0 = c.SP;
                // Adding the unsigned form of -24 wraps modulo 2^32, which is the same as
                // subtracting 24. This reserves the 24-byte frame that the two stores below use.
                c.SP = c.SP + unchecked((uint)(-24));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, temp_0);
            }

            // >> li $v0, 0x2
            {
                var temp_2 = 0u;
                // V0 holds 2 only so that A0 can be compared with it. A0 of 2 chooses the
                // recursive path.
                c.V0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, temp_2);
            }

            // >> Store Word
            {
                var temp_rt_4 = c.RA;
                var temp_addr_4 = c.SP + unchecked((uint)(20));
                // RA is saved at SP+20 because the recursive branch overwrites RA before each
                // call. It is reloaded from this slot before returning.
                mem.WriteU32(temp_addr_4, temp_rt_4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, temp_addr_4, temp_rt_4);
            }

            // >> Store Word
            {
                var temp_rt_6 = c.S0;
                var temp_addr_6 = c.SP + unchecked((uint)(16));
                // S0 is saved at SP+16 and restored on exit. A recursive call therefore gives back
                // the caller's S0, which the A0-of-2 path depends on to keep its 0.
                mem.WriteU32(temp_addr_6, temp_rt_6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, temp_addr_6, temp_rt_6);
            }

            // The direct path reads the word and extracts one bit. The other branch, for A0 equal
            // to 2, calls this same routine for each half.
            if (c.A0 != c.V0) {
                // >> Load Word
                {
                    var temp_27 = c.GP + 108u;
                    // The whole word at GP+108 is read. The shifts below take either its low or
                    // its high 16 bits.
                    c.V1 = mem.ReadU32(temp_27);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_27, c.V1);
                }

                // >> li $v0, 0x1
                {
                    var temp_29 = 0u;
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, temp_29);
                }

                // This is true for every A0 other than 1 (A0 of 2 was handled earlier). Those
                // values test bit 12 of the word.
                if (c.A0 != c.V0) {
                    // >> srl $s0, $v1, 12
                    {
                        var temp_31 = c.V1;
                        // Shifting right by 12 moves bit 12 to bit 0. For example, 0x00001000
                        // becomes 0x1, and the mask below keeps 1.
                        c.S0 = c.V1 >> 12;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 12, c.S0, temp_31);
                    }
                } else {
                    // >> srl $s0, $v1, 12
                    {
                        var temp_32 = c.V1;
                        c.S0 = c.V1 >> 12;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 12, c.S0, temp_32);
                    }

                    // >> srl $v1, $v1, 16
                    {
                        var temp_33 = c.V1;
                        // Shifting right by 16 brings the high halfword down. The shift by 12 that
                        // follows then reaches bit 28 of the original word.
                        c.V1 = c.V1 >> 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 16, c.V1, temp_33);
                    }

                    // >> srl $s0, $v1, 12
                    {
                        var temp_34 = c.V1;
                        // This overwrites S0 from the first shift. With A0 of 1 the result is bit
                        // 28, so 0x10000000 gives 1 and 0x00001000 gives 0.
                        c.S0 = c.V1 >> 12;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 12, c.S0, temp_34);
                    }
                }

                // >> andi $s0, $s0, 0x1
                {
                    var temp_35 = c.S0;
                    // The mask keeps only the shifted bit, so S0 is always 0 or 1 here.
                    c.S0 = c.S0 & 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 16, unchecked((ushort)1), c.S0, temp_35);
                }

                // >> andi $v0, $s0, 0xff
                {
                    var temp_36 = c.S0;
                    // The 0xff mask leaves the 0 or 1 unchanged. V0 is the returned value.
                    c.V0 = c.S0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_36);
                }
            } else {
                // >> addu $s0, $zero, $zero
                {
                    // S0 starts at 0 and becomes 1 only if either recursive call reports a set
                    // bit. The callee's save and restore keep it at 0 across the calls.
                    c.S0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                }

                // >> li $a0, 0x1
                {
                    var temp_10 = 0u;
                    // A0 of 1 makes the recursive call take the direct path and return bit 28. It
                    // cannot recurse again, because A0 is no longer 2.
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, temp_10);
                }

                // >> Call function 0x800ef534
                {
                    // RA is loaded with the return address for the call. The callee saves and
                    // restores RA in its own frame, and this routine reloads its own RA from SP+20
                    // at the end.
                    c.RA = 0x800EF554u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF534(c, m);
                }

                // >> andi $v0, $v0, 0xff
                {
                    var temp_15 = c.V0;
                    // Only the low byte of the callee's 0 or 1 is tested. A result of 1 means bit
                    // 28 is set, and the second call is skipped.
                    c.V0 = c.V0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_15);
                }

                // The lower bit is checked only when bit 28 is clear. Both bits must be clear for
                // the routine to return 0.
                if (c.V0 == 0u) {
                    // >> addu $a0, $zero, $zero
                    {
                        // A0 of 0 makes the recursive call return bit 12 of the word at GP+108.
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    }

                    // >> Call function 0x800ef534
                    {
                        c.RA = 0x800EF568u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // Like the first call, this one cannot recurse further. S0 is still 0 on
                        // return, because the callee restored it.
                        func_800EF534(c, m);
                    }

                    // >> andi $v0, $v0, 0xff
                    {
                        var temp_20 = c.V0;
                        c.V0 = c.V0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_20);
                    }

                    // A zero here means both bits are clear. S0 is still 0, so V0 gets 0.
                    if (c.V0 == 0u) {
                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_24 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_24);
                        }
                    } else {
                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_25 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_25);
                        }

                        // >> li $s0, 0x1
                        {
                            var temp_26 = 0u;
                            // Bit 12 is set, so S0 becomes 1. The following mask sets V0 to 1 for
                            // the caller.
                            c.S0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, temp_26);
                        }

                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_28 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_28);
                        }
                    }
                } else {
                    // >> li $s0, 0x1
                    {
                        var temp_37 = 0u;
                        // Bit 28 was set on the first call. The result is 1 without testing bit
                        // 12.
                        c.S0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, temp_37);
                    }

                    // >> andi $v0, $s0, 0xff
                    {
                        var temp_38 = c.S0;
                        c.V0 = c.S0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_38);
                    }
                }
            }

            // >> Load Word
            {
                var temp_addr_3 = c.SP + unchecked((uint)(20));
                // RA is restored from the frame slot written at entry. This undoes the RA values
                // set for the recursive calls.
                c.RA = mem.ReadU32(temp_addr_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_addr_3, c.RA);
            }

            // >> Load Word
            {
                var temp_addr_5 = c.SP + unchecked((uint)(16));
                // Restoring S0 here is what keeps a caller's S0 unchanged by this routine,
                // including during the recursion above.
                c.S0 = mem.ReadU32(temp_addr_5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_addr_5, c.S0);
            }

            // >> addiu $sp, $sp, 0x18
            {
                var temp_13 = c.SP;
                // Adding 24 releases the frame and returns SP to its value at entry, matching the
                // 24 subtracted at the start.
                c.SP = c.SP + unchecked((uint)(24));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, temp_13);
            }

            // >> Return from function
            return;
    }

    /// <summary>
    /// Jet Moto - main — 0x800ef5b0
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF5B0(CpuContext c, IMemory m) {
        // This routine has the same structure as func_800EF534 but tests bit 14 of the word at
        // GP+108, or bit 30 when A0 is 1. A0 of 2 ORs both bits.
        var mem = (PSMemory)m;
ExecutionTrace.Enter(0x800EF5B0u);
            // >> addiu $sp, $sp, -0x18
            {
                var temp_0 = c.SP;
                // This reserves 24 bytes for the saved RA and S0 slots at SP+20 and SP+16.
                c.SP = c.SP + unchecked((uint)(-24));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, temp_0);
            }

            // >> li $v0, 0x2
            {
                var temp_2 = 0u;
                c.V0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, temp_2);
            }

            // >> Store Word
            {
                var temp_rt_4 = c.RA;
                var temp_addr_4 = c.SP + unchecked((uint)(20));
                // RA must be kept in the frame, because the recursive branch changes RA before
                // each self-call.
                mem.WriteU32(temp_addr_4, temp_rt_4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, temp_addr_4, temp_rt_4);
            }

            // >> Store Word
            {
                var temp_rt_6 = c.S0;
                var temp_addr_6 = c.SP + unchecked((uint)(16));
                // S0 is saved so that each recursive call returns it unchanged. The caller relies
                // on this to keep its S0 at 0.
                mem.WriteU32(temp_addr_6, temp_rt_6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, temp_addr_6, temp_rt_6);
            }

            // Only A0 of 2 takes the else branch, which calls this routine with A0 of 1 and then
            // 0.
            if (c.A0 != c.V0) {
                // >> Load Word
                {
                    var temp_27 = c.GP + 108u;
                    c.V1 = mem.ReadU32(temp_27);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_27, c.V1);
                }

                // >> li $v0, 0x1
                {
                    var temp_29 = 0u;
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, temp_29);
                }

                // Every A0 other than 1 and 2 tests bit 14.
                if (c.A0 != c.V0) {
                    // >> srl $s0, $v1, 14
                    {
                        var temp_31 = c.V1;
                        // Shifting right by 14 brings bit 14 to bit 0. For example, 0x00004000
                        // becomes 1 and 0x00002000 becomes 0 after the mask.
                        c.S0 = c.V1 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 14, c.S0, temp_31);
                    }
                } else {
                    // >> srl $s0, $v1, 14
                    {
                        var temp_32 = c.V1;
                        c.S0 = c.V1 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 14, c.S0, temp_32);
                    }

                    // >> srl $v1, $v1, 16
                    {
                        var temp_33 = c.V1;
                        // The high halfword is moved down so that the next shift reads bit 30 of
                        // the original word.
                        c.V1 = c.V1 >> 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 16, c.V1, temp_33);
                    }

                    // >> srl $s0, $v1, 14
                    {
                        var temp_34 = c.V1;
                        // With A0 of 1 this gives bit 30. For example, 0x40000000 shifted right by
                        // 16 and then by 14 is 1.
                        c.S0 = c.V1 >> 14;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 14, c.S0, temp_34);
                    }
                }

                // >> andi $s0, $s0, 0x1
                {
                    var temp_35 = c.S0;
                    // Masking with 1 leaves only the tested bit in S0.
                    c.S0 = c.S0 & 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 16, unchecked((ushort)1), c.S0, temp_35);
                }

                // >> andi $v0, $s0, 0xff
                {
                    var temp_36 = c.S0;
                    c.V0 = c.S0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_36);
                }
            } else {
                // >> addu $s0, $zero, $zero
                {
                    // S0 is the running OR of the two halves. It starts at 0 and is set to 1 only
                    // after a recursive call reports a set bit.
                    c.S0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                }

                // >> li $a0, 0x1
                {
                    var temp_10 = 0u;
                    // A0 of 1 makes the recursive call test bit 30 on its direct path.
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, temp_10);
                }

                // >> Call function 0x800ef5b0
                {
                    // The callee's prologue stores this RA and its epilogue reloads it. This
                    // routine's own return address is recovered later from SP+20.
                    c.RA = 0x800EF5D0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800EF5B0(c, m);
                }

                // >> andi $v0, $v0, 0xff
                {
                    var temp_15 = c.V0;
                    c.V0 = c.V0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_15);
                }

                // A nonzero result means bit 30 is set, which skips the bit 14 test.
                if (c.V0 == 0u) {
                    // >> addu $a0, $zero, $zero
                    {
                        // A0 of 0 makes the next call test bit 14.
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    }

                    // >> Call function 0x800ef5b0
                    {
                        c.RA = 0x800EF5E4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF5B0(c, m);
                    }

                    // >> andi $v0, $v0, 0xff
                    {
                        var temp_20 = c.V0;
                        c.V0 = c.V0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_20);
                    }

                    // Both bits are clear, so V0 is set to S0 masked, which is still 0.
                    if (c.V0 == 0u) {
                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_24 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_24);
                        }
                    } else {
                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_25 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_25);
                        }

                        // >> li $s0, 0x1
                        {
                            var temp_26 = 0u;
                            // Bit 14 is set, so S0 becomes 1 and V0 returns 1.
                            c.S0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, temp_26);
                        }

                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_28 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_28);
                        }
                    }
                } else {
                    // >> li $s0, 0x1
                    {
                        var temp_37 = 0u;
                        // Bit 30 was set, so the result is 1 without a second call.
                        c.S0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, temp_37);
                    }

                    // >> andi $v0, $s0, 0xff
                    {
                        var temp_38 = c.S0;
                        c.V0 = c.S0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_38);
                    }
                }
            }

            // >> Load Word
            {
                var temp_addr_3 = c.SP + unchecked((uint)(20));
                // RA is reloaded from the entry frame, so the return goes to this routine's own
                // caller.
                c.RA = mem.ReadU32(temp_addr_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_addr_3, c.RA);
            }

            // >> Load Word
            {
                var temp_addr_5 = c.SP + unchecked((uint)(16));
                c.S0 = mem.ReadU32(temp_addr_5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_addr_5, c.S0);
            }

            // >> addiu $sp, $sp, 0x18
            {
                var temp_13 = c.SP;
                // Adding 24 releases the frame, restoring SP to its value before the prologue.
                c.SP = c.SP + unchecked((uint)(24));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, temp_13);
            }

            // >> Return from function
            return;
    }

    /// <summary>
    /// Jet Moto - main — 0x800ef62c
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EF62C(CpuContext c, IMemory m) {
        // This routine has the same structure as func_800EF534 but tests bit 15 of the word at
        // GP+108, or bit 31 when A0 is 1. A0 of 2 ORs both bits.
        var mem = (PSMemory)m;
ExecutionTrace.Enter(0x800EF62Cu);
            // >> addiu $sp, $sp, -0x18
            {
                var temp_0 = c.SP;
                // This reserves the same 24-byte frame, with RA at SP+20 and S0 at SP+16.
                c.SP = c.SP + unchecked((uint)(-24));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, temp_0);
            }

            // >> li $v0, 0x2
            {
                var temp_2 = 0u;
                c.V0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)2), c.V0, temp_2);
            }

            // >> Store Word
            {
                var temp_rt_4 = c.RA;
                var temp_addr_4 = c.SP + unchecked((uint)(20));
                // RA is saved because the recursive calls below overwrite it.
                mem.WriteU32(temp_addr_4, temp_rt_4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, temp_addr_4, temp_rt_4);
            }

            // >> Store Word
            {
                var temp_rt_6 = c.S0;
                var temp_addr_6 = c.SP + unchecked((uint)(16));
                // S0 is saved so that the recursive calls leave the caller's running result in S0
                // unchanged.
                mem.WriteU32(temp_addr_6, temp_rt_6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, temp_addr_6, temp_rt_6);
            }

            // A0 of 2 goes to the recursive branch. Every other value reads the word directly.
            if (c.A0 != c.V0) {
                // >> Load Word
                {
                    var temp_27 = c.GP + 108u;
                    c.V1 = mem.ReadU32(temp_27);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_27, c.V1);
                }

                // >> li $v0, 0x1
                {
                    var temp_29 = 0u;
                    c.V0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, temp_29);
                }

                // Any A0 except 1 and 2 tests bit 15, the top bit of the low halfword.
                if (c.A0 != c.V0) {
                    // >> srl $s0, $v1, 15
                    {
                        var temp_31 = c.V1;
                        // Shifting right by 15 puts bit 15 at bit 0. For example, 0x00008000 gives
                        // 1 after the mask below.
                        c.S0 = c.V1 >> 15;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 15, c.S0, temp_31);
                    }
                } else {
                    // >> srl $s0, $v1, 15
                    {
                        var temp_32 = c.V1;
                        c.S0 = c.V1 >> 15;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 15, c.S0, temp_32);
                    }

                    // >> srl $v1, $v1, 16
                    {
                        var temp_33 = c.V1;
                        // The shift by 16 followed by a shift by 15 reaches bit 31. Because the
                        // shift is unsigned, 0x80000000 yields exactly 1.
                        c.V1 = c.V1 >> 16;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 16, c.V1, temp_33);
                    }

                    // >> srl $s0, $v1, 15
                    {
                        var temp_34 = c.V1;
                        // With A0 of 1, S0 now holds bit 31 of the word at GP+108, replacing the
                        // bit 15 value from the first shift.
                        c.S0 = c.V1 >> 15;
                        if (Pgxp.CpuTracking) PgxpCpu.Srl(16, 3, 15, c.S0, temp_34);
                    }
                }

                // >> andi $s0, $s0, 0x1
                {
                    var temp_35 = c.S0;
                    // The mask leaves S0 as 0 or 1 before it is copied into V0.
                    c.S0 = c.S0 & 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 16, unchecked((ushort)1), c.S0, temp_35);
                }

                // >> andi $v0, $s0, 0xff
                {
                    var temp_36 = c.S0;
                    c.V0 = c.S0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_36);
                }
            } else {
                // >> addu $s0, $zero, $zero
                {
                    // S0 is cleared first. It only becomes 1 if one of the two self-calls returns
                    // a set bit.
                    c.S0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                }

                // >> li $a0, 0x1
                {
                    var temp_10 = 0u;
                    // A0 of 1 makes the recursive call test bit 31 on its direct path.
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)1), c.A0, temp_10);
                }

                // >> Call function 0x800ef62c
                {
                    c.RA = 0x800EF64Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // The callee restores S0 and RA from its own frame, so S0 is still 0
                    // afterward.
                    func_800EF62C(c, m);
                }

                // >> andi $v0, $v0, 0xff
                {
                    var temp_15 = c.V0;
                    c.V0 = c.V0 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_15);
                }

                // A zero result means bit 31 is clear, so bit 15 is tested next.
                if (c.V0 == 0u) {
                    // >> addu $a0, $zero, $zero
                    {
                        // A0 of 0 makes the second call test bit 15.
                        c.A0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    }

                    // >> Call function 0x800ef62c
                    {
                        c.RA = 0x800EF660u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800EF62C(c, m);
                    }

                    // >> andi $v0, $v0, 0xff
                    {
                        var temp_20 = c.V0;
                        c.V0 = c.V0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)255), c.V0, temp_20);
                    }

                    // Both bits are clear, so V0 gets S0, which is 0.
                    if (c.V0 == 0u) {
                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_24 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_24);
                        }
                    } else {
                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_25 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_25);
                        }

                        // >> li $s0, 0x1
                        {
                            var temp_26 = 0u;
                            // Bit 15 is set, so the routine returns 1.
                            c.S0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, temp_26);
                        }

                        // >> andi $v0, $s0, 0xff
                        {
                            var temp_28 = c.S0;
                            c.V0 = c.S0 & 255u;
                            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_28);
                        }
                    }
                } else {
                    // >> li $s0, 0x1
                    {
                        var temp_37 = 0u;
                        // Bit 31 was set on the first call, so the result is 1.
                        c.S0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, unchecked((ushort)1), c.S0, temp_37);
                    }

                    // >> andi $v0, $s0, 0xff
                    {
                        var temp_38 = c.S0;
                        c.V0 = c.S0 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)255), c.V0, temp_38);
                    }
                }
            }

            // >> Load Word
            {
                var temp_addr_3 = c.SP + unchecked((uint)(20));
                // RA is reloaded from SP+20, undoing the values set for the recursive calls.
                c.RA = mem.ReadU32(temp_addr_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_addr_3, c.RA);
            }

            // >> Load Word
            {
                var temp_addr_5 = c.SP + unchecked((uint)(16));
                // S0 is restored from the frame, so the caller's S0 is unchanged when this routine
                // returns.
                c.S0 = mem.ReadU32(temp_addr_5);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_addr_5, c.S0);
            }

            // >> addiu $sp, $sp, 0x18
            {
                var temp_13 = c.SP;
                // Adding 24 frees the frame, leaving SP as it was on entry.
                c.SP = c.SP + unchecked((uint)(24));
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(24)), c.SP, temp_13);
            }

            // >> Return from function
            return;
    }

}
