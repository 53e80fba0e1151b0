/*
 * Recompiled MIPS routines for sound setup that run on emulated registers in CpuContext and memory
 * in PSMemory, mirroring each register or memory step to PgxpCpu whenever Pgxp.CpuTracking is on.
 * func_800F06BC writes defaults into globals addressed from GP, then calls its helpers in a fixed
 * order, handing arguments over in A0 and A1. Two of those helpers form a pair: func_800F085C
 * multiplies a volume pair by 129 into a 16-bit attribute block on the stack, and func_800F07BC
 * reads attributes back and divides by 129. func_800F0794 only chains two calls. Every function
 * saves RA in its own stack frame before calling out, then restores it and SP before returning.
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
/// Sound setup: stores volume and voice defaults in the gp-relative globals,
/// then runs the reserved-voice, reverb, master-volume, stereo and noise-clock
/// steps in turn.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800F06BC(CpuContext c, IMemory m)
{
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F06BCu);

        // Opens a 24-byte frame whose only used slot is SP+16, which holds the caller's RA across
        // the calls below; the frame must be popped by the same 24 bytes at the end.
        uint oldSp = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -24, c.SP, oldSp);
        }
        uint zero = 0u;
        // V1 keeps 127 for all the stores below, while V0 is reused in turn for 24, 45, 99 and
        // 128, so the order of loads and stores decides which value each global receives.
        c.V1 = 127u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 0, 127, c.V1, zero);
        }
        uint zero2 = 0u;
        c.V0 = 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 24, c.V0, zero2);
        }
        // The word at GP+200 is read back later as a single byte for SsSetReservedVoice; GP+216
        // gets the same value of 24.
        mem.WriteU32((c.GP + 216u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.GP + 216u, c.V0);
        }
        mem.WriteU32((c.GP + 200u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.GP + 200u, c.V0);
        }
        uint zero3 = 0u;
        // GP+196 is the word later loaded as the SpuSetNoiseClock argument.
        c.V0 = 45u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 45, c.V0, zero3);
        }
        mem.WriteU32((c.GP + 196u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.GP + 196u, c.V0);
        }
        uint zero4 = 0u;
        c.V0 = 99u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 99, c.V0, zero4);
        }
        mem.WriteU32((c.GP + 156u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.GP + 156u, c.V0);
        }
        uint zero5 = 0u;
        // The value 128 is not stored until GP+140 and GP+136 further down, so no store between
        // here and there may reuse V0.
        c.V0 = 128u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 128, c.V0, zero5);
        }
        // RA must be saved before the first call, because each call sets RA to a new return
        // address.
        mem.WriteU32((c.SP + 16u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        // 127 goes to GP+192, 180, 168, 148 and 132, with 0 at the word just below four of them;
        // GP+192 is later read as a halfword and used as the master volume.
        mem.WriteU32((c.GP + 192u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 192u, c.V1);
        }
        mem.WriteU32((c.GP + 188u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 188u, 0u);
        }
        mem.WriteU32((c.GP + 180u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 180u, c.V1);
        }
        mem.WriteU32((c.GP + 176u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 176u, 0u);
        }
        mem.WriteU32((c.GP + 168u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 168u, c.V1);
        }
        mem.WriteU32((c.GP + 164u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 164u, 0u);
        }
        mem.WriteU32((c.GP + 148u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 148u, c.V1);
        }
        mem.WriteU32((c.GP + 144u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 144u, 0u);
        }
        mem.WriteU32((c.GP + 132u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 132u, c.V1);
        }
        mem.WriteU32((c.GP + 128u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 128u, 0u);
        }
        mem.WriteU32((c.GP + 208u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 208u, 0u);
        }
        mem.WriteU32((c.GP + 152u), 0u);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(0, c.GP + 152u, 0u);
        }
        mem.WriteU32((c.GP + 140u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.GP + 140u, c.V0);
        }
        mem.WriteU32((c.GP + 136u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.GP + 136u, c.V0);
        }
        mem.WriteU32((c.GP + 184u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 184u, c.V1);
        }
        mem.WriteU32((c.GP + 172u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 172u, c.V1);
        }
        mem.WriteU32((c.GP + 160u), c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, c.GP + 160u, c.V1);
        }
        // RA is set to an address inside this function, 120 bytes past its start; the C# call
        // returns by itself, so RA only keeps the emulated register state consistent.
        c.RA = 2148468532u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F09C0(c, m);
        // Loaded after func_800F09C0 returns, so the byte reflects GP+200 as it stands at that
        // point rather than the value stored above.
        c.A0 = mem.ReadU8((c.GP + 200u));
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(4);
        }
        c.RA = 2148468544u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        SsSetReservedVoice(c, m);
        // SpuSetReverb gets A0 = 0, and func_800F1788 below gets A0 = 1.
        c.A0 = 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(4, 0, c.A0);
        }
        c.RA = 2148468552u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        SpuSetReverb(c, m);
        uint zero6 = 0u;
        c.A0 = 1u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(4, 0, 1, c.A0, zero6);
        }
        c.RA = 2148468560u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F1788(c, m);
        c.RA = 2148468568u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F0D34(c, m);
        uint volumeAddr = c.GP + 192u;
        // Sign-extending halfword load; with 127 stored at GP+192 both A0 and A1 become 127, so
        // func_800F085C receives equal left and right values and writes 127*129 = 16383 for each.
        c.A0 = (uint)(short)mem.ReadU16(volumeAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(4, volumeAddr, c.A0);
        }
        c.A1 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(5, 4, c.A1);
        }
        c.RA = 2148468580u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F085C(c, m);
        // GP+220 is not among the globals set above; the word it holds is passed as the address
        // where func_800F07BC writes its two halfwords.
        uint argAddr = c.GP + 220u;
        c.A0 = mem.ReadU32(argAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(4, argAddr, c.A0);
        }
        c.RA = 2148468592u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F07BC(c, m);
        c.RA = 2148468600u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        SsSetStereo(c, m);
        // Reads GP+196 after the intervening calls, so the clock is 45 only if none of them
        // changed it.
        uint noiseAddr = c.GP + 196u;
        c.A0 = mem.ReadU32(noiseAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(4, noiseAddr, c.A0);
        }
        c.RA = 2148468612u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        SpuSetNoiseClock(c, m);
        // RA has to be reloaded before SP is raised, since the saved copy lives inside the frame
        // being released.
        uint raAddr = c.SP + 16u;
        c.RA = mem.ReadU32(raAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raAddr, c.RA);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 24, c.SP, frameSp);
        }
    return;
}

/// <summary>
/// Runs two sound setup helpers in sequence.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800F0794(CpuContext c, IMemory m)
{
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F0794u);

        // The 24-byte frame exists only to keep RA at SP+16 while func_800F18FC and then
        // func_800F0A00 run in that order.
        uint oldSp = c.SP;
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -24, c.SP, oldSp);
        }
        mem.WriteU32((c.SP + 16u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        c.RA = 2148468644u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F18FC(c, m);
        c.RA = 2148468652u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800F0A00(c, m);
        uint raAddr = c.SP + 16u;
        c.RA = mem.ReadU32(raAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raAddr, c.RA);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 24, c.SP, frameSp);
        }
    return;
}

/// <summary>
/// Reads the SPU common attributes and stores the master volume pair,
/// each divided by 129, as two halfwords at the address passed in A0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800F07BC(CpuContext c, IMemory m)
{
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F07BCu);

        // 64-byte frame: RA at SP+60, S0 at SP+56, and an attribute block starting at SP+16 that
        // SpuGetCommonAttr fills.
        uint oldSp = c.SP;
        c.SP = c.SP - 64u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -64, c.SP, oldSp);
        }
        mem.WriteU32((c.SP + 60u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 60u, c.RA);
        }
        mem.WriteU32((c.SP + 56u), c.S0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(16, c.SP + 56u, c.S0);
        }
        // S0 keeps the caller's destination pointer because A0 is about to be replaced with the
        // block address; S0's old value is saved above and restored at the end so the caller sees
        // it unchanged.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Move(16, 4, c.S0);
        }
        uint attrSp = c.SP;
        c.A0 = c.SP + 16u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 29, 16, c.A0, attrSp);
        }
        c.RA = 2148468692u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        SpuGetCommonAttr(c, m);
        // The halfwords at block offsets 4 and 6 (SP+20 and SP+22) are the same left and right
        // volume slots that func_800F085C fills; they are sign-extended before dividing.
        uint leftAddr = c.SP + 20u;
        c.V0 = (uint)(short)mem.ReadU16(leftAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, leftAddr, c.V0);
        }
        uint zero = 0u;
        c.V1 = 129u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 0, 129, c.V1, zero);
        }
        // Emulates MIPS DIV: a zero divisor leaves LO and HI unchanged, and 0x80000000 / -1 is
        // special-cased to LO = 0x80000000 and HI = 0 because .NET would throw there; otherwise C#
        // truncates toward zero as the hardware does, e.g. 16383 / 129 gives LO 127 and HI 0.
        uint dividend = c.V0;
        uint divisor = c.V1;
        if (divisor != 0u)
        {
            if ((dividend == 2147483648u) && (divisor == uint.MaxValue))
            {
                c.LO = 2147483648u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)dividend / (int)divisor);
                c.HI = (uint)((int)dividend % (int)divisor);
            }
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Div(2, 3, c.HI, c.LO, dividend, divisor, true);
        }
        // These checks call Bios.Break on a zero divisor or on 0x80000000 / -1; V1 is fixed at 129
        // here, so neither break fires and At ends as 0x80000000 on both paths.
        if (c.V1 == 0u)
        {
            Bios.Break(c, m);
        }
        c.At = uint.MaxValue;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(1, c.At);
        }
        if (c.V1 != c.At)
        {
            c.At = 2147483648u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
        }
        else
        {
            c.At = 2147483648u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            if (c.V0 == c.At)
            {
                Bios.Break(c, m);
            }
        }
        // Only the quotient in LO is kept and HI is ignored, so the low 16 bits of the truncated
        // result go to the first halfword of the caller's buffer.
        c.V0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(2, c.V0, c.LO);
        }
        mem.WriteU16(c.S0, (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S0, c.V0);
        }
        // V1 still holds 129 from the left-channel division, since nothing in between writes it.
        uint rightAddr = c.SP + 22u;
        c.V0 = (uint)(short)mem.ReadU16(rightAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lh(2, rightAddr, c.V0);
        }
        uint dividend2 = c.V0;
        uint divisor2 = c.V1;
        if (divisor2 != 0u)
        {
            if ((dividend2 == 2147483648u) && (divisor2 == uint.MaxValue))
            {
                c.LO = 2147483648u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)dividend2 / (int)divisor2);
                c.HI = (uint)((int)dividend2 % (int)divisor2);
            }
        }
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Div(2, 3, c.HI, c.LO, dividend2, divisor2, true);
        }
        if (c.V1 == 0u)
        {
            Bios.Break(c, m);
        }
        c.At = uint.MaxValue;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(1, c.At);
        }
        if (c.V1 != c.At)
        {
            c.At = 2147483648u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
        }
        else
        {
            c.At = 2147483648u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            if (c.V0 == c.At)
            {
                Bios.Break(c, m);
            }
        }
        c.V0 = c.LO;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Mflo(2, c.V0, c.LO);
        }
        // The right-channel quotient goes 2 bytes past the left one, giving the caller a pair of
        // halfwords.
        mem.WriteU16((c.S0 + 2u), (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.S0 + 2u, c.V0);
        }
        // RA and S0 are reloaded from the frame before it is released, restoring the caller's S0.
        uint raAddr = c.SP + 60u;
        c.RA = mem.ReadU32(raAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raAddr, c.RA);
        }
        uint s0Addr = c.SP + 56u;
        c.S0 = mem.ReadU32(s0Addr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(16, s0Addr, c.S0);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 64u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 64, c.SP, frameSp);
        }
    return;
}

/// <summary>
/// Builds an SPU common attribute block with mask 3 and the master volume
/// pair A0*129 / A1*129 (both sign-extended from 16 bits), then passes it on.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800F085C(CpuContext c, IMemory m)
{
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F085Cu);

        uint oldSp = c.SP;
        c.SP = c.SP - 64u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, -64, c.SP, oldSp);
        }
        // RA sits at SP+56, clear of the attribute block built from SP+16: a word at +16, the left
        // value at +20 and the right value at +22.
        mem.WriteU32((c.SP + 56u), c.RA);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(31, c.SP + 56u, c.RA);
        }
        uint zero = 0u;
        c.V0 = 3u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 3, c.V0, zero);
        }
        mem.WriteU32((c.SP + 16u), c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        }
        uint leftRaw = c.A0;
        // Shifting left 16 and then arithmetic-right 16 sign-extends the low halfword, so A0 =
        // 0x0000FFFF becomes -1 and any upper bits are discarded.
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(4, 4, 16, c.A0, leftRaw);
        }
        uint leftShifted = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(4, 4, 16, c.A0, leftShifted);
        }
        uint leftValue = c.A0;
        // (x << 7) + x equals x*129, e.g. 127 gives 16256 + 127 = 16383; the result is stored as
        // 16 bits, so 300 gives 38700, which a signed halfword read turns into -26836, and
        // func_800F07BC would then return -208 instead of 300.
        c.V0 = c.A0 << 7;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 4, 7, c.V0, leftValue);
        }
        uint leftTimes128 = c.V0;
        uint leftAddend = c.A0;
        c.V0 = leftTimes128 + leftAddend;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 4, c.V0, leftTimes128, leftAddend);
        }
        mem.WriteU16((c.SP + 20u), (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.SP + 20u, c.V0);
        }
        uint rightRaw = c.A1;
        // The right value goes through the same sign-extend and multiply by 129 as the left one,
        // ending at SP+22.
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(5, 5, 16, c.A1, rightRaw);
        }
        uint rightShifted = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sra(5, 5, 16, c.A1, rightShifted);
        }
        uint rightValue = c.A1;
        c.V0 = c.A1 << 7;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 5, 7, c.V0, rightValue);
        }
        uint rightTimes128 = c.V0;
        uint rightAddend = c.A1;
        c.V0 = rightTimes128 + rightAddend;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 5, c.V0, rightTimes128, rightAddend);
        }
        mem.WriteU16((c.SP + 22u), (ushort)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sh(2, c.SP + 22u, c.V0);
        }
        uint attrSp = c.SP;
        // A0 points func_800F06BC's callee func_800EC6DC at the block just built on this frame, so
        // the block is only valid until this function returns.
        c.A0 = c.SP + 16u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(4, 29, 16, c.A0, attrSp);
        }
        c.RA = 2148468892u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Const(31, c.RA);
        }
        func_800EC6DC(c, m);
        // RA is restored from SP+56 before the 64-byte frame is popped.
        uint raAddr = c.SP + 56u;
        c.RA = mem.ReadU32(raAddr);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(31, raAddr, c.RA);
        }
        uint frameSp = c.SP;
        c.SP = c.SP + 64u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(29, 29, 64, c.SP, frameSp);
        }
    return;
}
}
