/*
 * Turns the value passed in A1 into a scaled quantity and stores it in a state block whose base
 * address arrives in A0. It then clamps that quantity between two limits held in the same block
 * and derives two reciprocal values, one from the clamped copy and one from the unclamped copy.
 * Last, it runs a fixed sequence of update calls on the block. Guest registers live in CpuContext
 * and guest memory in PSMemory. When Pgxp.CpuTracking is set, each emulated instruction is also
 * reported to PgxpCpu by register number, for example 29 for SP, 31 for RA, 16 to 19 for S0 to S3,
 * and 1 for At. A0 is kept in S1 for the whole body, so every field access is relative to it, and
 * S0 to S3 and RA are saved in a 56-byte stack frame and restored before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes A0 as the base of the state block and A1 as the input value, with RA holding the
    /// caller's return address. No value is set in V0 for the caller; V0 ends as whatever the last
    /// step or callee left there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801254B8(CpuContext c, IMemory m)
    {
        // The cast requires the memory object to be a PSMemory; any other IMemory implementation
        // throws InvalidCastException here.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801254B8u);
        uint oldSp = c.SP;
        // Opens a 56-byte frame: offsets 32 to 48 hold the saved S0, S1, S2, S3 and RA, and
        // offsets 16 and 24 receive the two computed reciprocal values further down.
        c.SP = c.SP - 56;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)(-56)), c.SP, oldSp);
        }

        // S1 is saved before it is overwritten, because the caller expects it back unchanged in
        // the epilogue.
        mem.WriteU32(c.SP + 36, c.S1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(17, c.SP + 36, c.S1);
        }

        // S1 holds the block base from here on, since argument registers are not relied on to
        // survive the calls that follow.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(17, 4, c.S1);
        }

        mem.WriteU32(c.SP + 32, c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 32, c.S0);
        }

        // A1 is copied into S0 before the first call so the input value is still available after
        // func_800F02C0 returns.
        c.S0 = c.A1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 5, c.S0);
        }

        mem.WriteU32(c.SP + 48, c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 48, c.RA);
        }

        mem.WriteU32(c.SP + 44, c.S3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(19, c.SP + 44, c.S3);
        }

        mem.WriteU32(c.SP + 40, c.S2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(18, c.SP + 40, c.S2);
        }

        // RA is set to the guest address just past the call, as a jump-and-link would set it, so
        // the callee sees the return address it expects.
        c.RA = 0x801254DCu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }

        func_800F02C0(c, m);
        // Builds the 32-bit multiplier in two halves: this line sets the upper 16 bits and the OR
        // on the next step fills in the low 16 bits (19923).
        c.V0 = 274857984u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }

        uint old1 = c.V0;
        c.V0 = c.V0 | 19923;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 2, unchecked((ushort)19923), c.V0, old1);
        }

        uint old2 = c.S0;
        // Multiplies the input by 16384. Bits shifted past bit 31 are lost, so an input of 2^18 or
        // more wraps around.
        c.S0 = c.S0 << 14;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(16, 16, 14, c.S0, old2);
        }

        // Unsigned 64-bit product, of which only the high word (HI) is used below.
        ulong mult = (ulong)c.S0 * (ulong)c.V0;
        c.LO = unchecked((uint)(mult));
        c.HI = unchecked((uint)(((ulong)mult) >> 32));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(16, 2, c.HI, c.LO, c.S0, c.V0, false);
        }

        c.A2 = c.HI;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(6, c.A2, c.HI);
        }

        uint old3 = c.A2;
        // The high word shifted right by 6 gives the stored value. For an input of 1: S0 = 16384,
        // HI = 1048, and 1048 >> 6 = 16. For an input of 60: S0 = 983040, HI = 62914, and the
        // result is 983.
        c.V0 = c.A2 >> 6;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Srl(2, 6, 6, c.V0, old3);
        }

        // A 16-bit signed offset cannot reach 65536 + 1672, so the base S1 + 0x10000 is formed in
        // At first. This is repeated for every field between 1668 and 1700 in that upper area.
        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old4 = c.S1;
        uint old5 = c.At;
        c.At = old4 + old5;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old4, old5);
        }

        // The field at 1672 keeps the unclamped scaled value; later steps read it back as the
        // second divisor.
        mem.WriteU32(c.At + 1672, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.At + 1672, c.V0);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old6 = c.S1;
        uint old7 = c.At;
        c.At = old6 + old7;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old6, old7);
        }

        uint addr1 = c.At + 1672;
        // The value just stored is read back into V1 and becomes the value to clamp.
        c.V1 = mem.ReadU32(addr1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, addr1, c.V1);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old8 = c.S1;
        uint old9 = c.At;
        c.At = old8 + old9;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old8, old9);
        }

        uint addr2 = c.At + 1684;
        c.V0 = mem.ReadU32(addr2);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, addr2, c.V0);
        }

        uint old10 = c.V0;
        uint old11 = c.V1;
        // Signed compare: V0 becomes 1 when the field at 1684, the upper limit, is below the
        // value.
        c.V0 = ((int)old10 < (int)old11) ? 1u : 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Slt(2, 2, 3, c.V0, old10, old11);
        }

        // When the value exceeds the upper limit, the result is the limit at 1684. S0 is set to
        // zero on both branches, which decides the block after the divisions.
        if (c.V0 != 0)
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 0, c.S0);
            }

            c.At = 65536u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }

            uint old12 = c.S1;
            uint old13 = c.At;
            c.At = old12 + old13;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 17, 1, c.At, old12, old13);
            }

            uint addr3 = c.At + 1684;
            c.V0 = mem.ReadU32(addr3);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr3, c.V0);
            }
        }
        else
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(16, 0, c.S0);
            }

            c.At = 65536u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }

            uint old14 = c.S1;
            uint old15 = c.At;
            c.At = old14 + old15;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 17, 1, c.At, old14, old15);
            }

            uint addr4 = c.At + 1688;
            c.V0 = mem.ReadU32(addr4);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr4, c.V0);
            }

            uint old16 = c.V1;
            uint old17 = c.V0;
            // Signed compare against the lower limit at 1688: V0 becomes 1 when the value is below
            // it.
            c.V0 = ((int)old16 < (int)old17) ? 1u : 0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Slt(2, 3, 2, c.V0, old16, old17);
            }

            if (c.V0 != 0)
            {
                c.At = 65536u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }

                uint old18 = c.S1;
                uint old19 = c.At;
                c.At = old18 + old19;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 17, 1, c.At, old18, old19);
                }

                // Value below the lower limit, so the result is the limit itself.
                uint addr5 = c.At + 1688;
                c.V0 = mem.ReadU32(addr5);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr5, c.V0);
                }
            }
            else
            {
                c.At = 65536u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }

                uint old20 = c.S1;
                uint old21 = c.At;
                c.At = old20 + old21;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 17, 1, c.At, old20, old21);
                }

                // Value within both limits, so the result is the unclamped value reloaded from
                // 1672.
                uint addr6 = c.At + 1672;
                c.V0 = mem.ReadU32(addr6);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(2, addr6, c.V0);
                }
            }
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old22 = c.S1;
        uint old23 = c.At;
        c.At = old22 + old23;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old22, old23);
        }

        // Stores the clamped result at 1668. Example: with a value of 2000, an upper limit of 1500
        // and a lower limit of 100, 1668 gets 1500 while 1672 keeps 2000.
        mem.WriteU32(c.At + 1668, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.At + 1668, c.V0);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old24 = c.S1;
        uint old25 = c.At;
        c.At = old24 + old25;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old24, old25);
        }

        uint addr7 = c.At + 1668;
        c.V0 = mem.ReadU32(addr7);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, addr7, c.V0);
        }

        uint oldV41 = 0u;
        c.A2 = 1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(6, 0, unchecked((ushort)1), c.A2, oldV41);
        }

        // The dividend is fixed at 2^30.
        c.T9 = 1073741824u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(25, c.T9);
        }

        uint oldT4 = c.T9;
        uint oldV42 = c.V0;
        // When the divisor is zero, HI and LO are left untouched, so T9 takes the low word left in
        // LO by the earlier multiply. The int.MinValue / -1 guard avoids a C# OverflowException,
        // but with the dividend fixed at 2^30 that case cannot arise here.
        if (oldV42 != 0)
        {
            if (oldT4 == 0x80000000u && oldV42 == unchecked((uint)(-1)))
            {
                c.LO = 0x80000000u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)oldT4 / (int)oldV42);
                c.HI = (uint)((int)oldT4 % (int)oldV42);
            }
        }

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Div(25, 2, c.HI, c.LO, oldT4, oldV42, true);
        }

        c.T9 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(25, c.T9, c.LO);
        }

        uint oldA2 = c.A2;
        uint oldT42 = c.T9;
        // Multiplying by A2 = 1 leaves the quotient in LO and puts its sign extension in HI,
        // either 0 or all ones.
        long mult2 = (long)((int)oldA2) * (long)((int)oldT42);
        c.LO = unchecked((uint)(mult2));
        c.HI = unchecked((uint)(((ulong)mult2) >> 32));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(6, 25, c.HI, c.LO, oldA2, oldT42, true);
        }

        c.S2 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(18, c.S2, c.LO);
        }

        c.T9 = c.HI;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }

        // These three steps shift the 64-bit HI:LO pair right by 2, keeping the sign. With a
        // clamped value of 16: the quotient is 67108864 and the result is 16777216. With -16: LO =
        // 0xFC000000, and the result is 0x3F000000 | 0xC0000000 = -16777216.
        uint old26 = c.S2;
        c.S2 = c.S2 >> 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Srl(18, 18, 2, c.S2, old26);
        }

        uint old27 = c.T9;
        c.T9 = c.T9 << 30;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(25, 25, 30, c.T9, old27);
        }

        uint old28 = c.T9;
        uint old29 = c.S2;
        c.S2 = old28 | old29;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(18, 25, 18, c.S2, old28, old29);
        }

        c.V0 = c.S2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 18, c.V0);
        }

        // The first reciprocal goes into frame slot 16 and, two steps later, into the field at
        // 1680.
        mem.WriteU32(c.SP + 16, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 16, c.V0);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old30 = c.S1;
        uint old31 = c.At;
        c.At = old30 + old31;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old30, old31);
        }

        uint addr8 = c.At + 1672;
        // The second division uses the unclamped value from 1672 as its divisor.
        c.V1 = mem.ReadU32(addr8);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(3, addr8, c.V1);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old32 = c.S1;
        uint old33 = c.At;
        c.At = old32 + old33;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old32, old33);
        }

        mem.WriteU32(c.At + 1680, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.At + 1680, c.V0);
        }

        c.V0 = c.S3;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(2, 19, c.V0);
        }

        c.T9 = 1073741824u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(25, c.T9);
        }

        // Same sequence as the first division. If the unclamped value is zero, LO still holds the
        // first quotient from the previous multiply, so the second result equals the first.
        uint oldT43 = c.T9;
        uint oldV43 = c.V1;
        if (oldV43 != 0)
        {
            if (oldT43 == 0x80000000u && oldV43 == unchecked((uint)(-1)))
            {
                c.LO = 0x80000000u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)oldT43 / (int)oldV43);
                c.HI = (uint)((int)oldT43 % (int)oldV43);
            }
        }

        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Div(25, 3, c.HI, c.LO, oldT43, oldV43, true);
        }

        c.T9 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(25, c.T9, c.LO);
        }

        uint oldA22 = c.A2;
        uint oldT44 = c.T9;
        long mult3 = (long)((int)oldA22) * (long)((int)oldT44);
        c.LO = unchecked((uint)(mult3));
        c.HI = unchecked((uint)(((ulong)mult3) >> 32));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mult(6, 25, c.HI, c.LO, oldA22, oldT44, true);
        }

        c.V0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(2, c.V0, c.LO);
        }

        c.T9 = c.HI;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mfhi(25, c.T9, c.HI);
        }

        uint old34 = c.V0;
        c.V0 = c.V0 >> 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Srl(2, 2, 2, c.V0, old34);
        }

        uint old35 = c.T9;
        c.T9 = c.T9 << 30;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(25, 25, 30, c.T9, old35);
        }

        uint old36 = c.T9;
        uint old37 = c.V0;
        c.V0 = old36 | old37;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Bitwise(2, 25, 2, c.V0, old36, old37);
        }

        // The second reciprocal goes into frame slot 24 and into the field at 1676.
        mem.WriteU32(c.SP + 24, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 24, c.V0);
        }

        c.At = 65536u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }

        uint old38 = c.S1;
        uint old39 = c.At;
        c.At = old38 + old39;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(1, 17, 1, c.At, old38, old39);
        }

        mem.WriteU32(c.At + 1676, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.At + 1676, c.V0);
        }

        // S0 was set to zero on every path through the clamp, so this block runs on every call.
        if (c.S0 == 0)
        {
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }

            c.RA = 0x80125630u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_80124B10(c, m);
            c.RA = 0x80125638u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            // A0 is not reloaded before this call, so func_801568F8 receives whatever A0
            // func_80124B10 left.
            func_801568F8(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }

            c.RA = 0x80125640u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_80125ED8(c, m);
            // This field lies within the 16-bit offset range, so it is read directly from S1. A
            // nonzero value triggers an extra call that takes its argument from the field at 1700.
            uint addr9 = c.S1 + 29036;
            c.V0 = mem.ReadU32(addr9);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, addr9, c.V0);
            }

            if (c.V0 != 0)
            {
                c.At = 65536u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }

                uint old40 = c.S1;
                uint old41 = c.At;
                c.At = old40 + old41;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 17, 1, c.At, old40, old41);
                }

                uint addr10 = c.At + 1700;
                c.A0 = mem.ReadU32(addr10);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lw(4, addr10, c.A0);
                }

                c.RA = 0x80125664u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Const(31, c.RA);
                }

                func_801289AC(c, m);
            }

            uint oldV44 = 0u;
            // An OR with zero loads 63276 without sign extension, so A0 becomes S1 + 63276 and not
            // a negative offset from S1.
            c.A0 = 63276;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Ori(4, 0, unchecked((ushort)63276), c.A0, oldV44);
            }

            uint old42 = c.S1;
            uint old43 = c.A0;
            c.A0 = old42 + old43;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(4, 17, 4, c.A0, old42, old43);
            }

            uint old44 = c.S1;
            // S1 + 10492 is kept in S0 so the same address can be passed again to func_8012E164
            // after func_8012E598 returns.
            c.S0 = c.S1 + 10492;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(16, 17, unchecked((short)10492), c.S0, old44);
            }

            c.A1 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(5, 16, c.A1);
            }

            c.RA = 0x80125678u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_8012E598(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 16, c.A0);
            }

            c.RA = 0x80125680u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_8012E164(c, m);
            uint old45 = c.S1;
            // func_8012EFF4 receives two addresses inside the block: S1 + 28892 in A0 and S1 +
            // 28972 in A1.
            c.A0 = c.S1 + 28892;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(4, 17, unchecked((short)28892), c.A0, old45);
            }

            uint old46 = c.S1;
            c.A1 = c.S1 + 28972;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(5, 17, unchecked((short)28972), c.A1, old46);
            }

            c.RA = 0x8012568Cu;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_8012EFF4(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }

            c.RA = 0x80125694u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            UpdateObjectTransforms(c, m);
            c.At = 65536u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }

            uint old47 = c.S1;
            uint old48 = c.At;
            c.At = old47 + old48;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 17, 1, c.At, old47, old48);
            }

            uint addr11 = c.At + 1668;
            // func_80125CF4 receives the block base in A0 and the clamped value from 1668 in A1.
            c.A1 = mem.ReadU32(addr11);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(5, addr11, c.A1);
            }

            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }

            c.RA = 0x801256A8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_80125CF4(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(4, 17, c.A0);
            }

            c.RA = 0x801256B0u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }

            func_801250E4(c, m);
        }

        // The epilogue reloads RA and S0 to S3 from the same frame offsets used in the prologue,
        // so the caller gets its registers back.
        uint addr12 = c.SP + 48;
        c.RA = mem.ReadU32(addr12);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, addr12, c.RA);
        }

        uint addr13 = c.SP + 44;
        c.S3 = mem.ReadU32(addr13);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(19, addr13, c.S3);
        }

        uint addr14 = c.SP + 40;
        c.S2 = mem.ReadU32(addr14);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(18, addr14, c.S2);
        }

        uint addr15 = c.SP + 36;
        c.S1 = mem.ReadU32(addr15);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(17, addr15, c.S1);
        }

        uint addr16 = c.SP + 32;
        c.S0 = mem.ReadU32(addr16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, addr16, c.S0);
        }

        uint oldSp2 = c.SP;
        // Releases the 56-byte frame, returning SP to its value on entry.
        c.SP = c.SP + 56;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, unchecked((short)56), c.SP, oldSp2);
        }
    }
}
