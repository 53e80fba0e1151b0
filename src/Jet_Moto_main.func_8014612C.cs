/*
 * Initialises an object whose address arrives in A0. It first passes the four argument registers
 * unchanged to func_8014A924, then records A1, A2 and A3 in the object at offsets 248, 624 and
 * 620. It derives a flag from A3 and resets a long list of fields to zero or fixed start values,
 * and it also writes 6400 into one fixed global word that does not depend on A0. The arguments are
 * parked in S0–S3 because the call may overwrite A0–A3; the caller's S0–S3 and RA are saved in a
 * 40-byte frame and restored before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static unsafe partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014612C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8014612Cu);
        uint __tmp0;
        // The 40-byte frame holds S0 at +16, S1 at +20, S2 at +24, S3 at +28 and RA at +32;
        // offsets 0–15 are left unwritten here.
        c.SP = c.SP - 40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, __tmp0 = c.SP + 40);
        mem.WriteU32(c.SP + 16, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // From here S0 is the object base, and every later field store is relative to it, so it
        // must not change until the epilogue.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.A0);
        mem.WriteU32(c.SP + 24, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        c.S2 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.A1);
        mem.WriteU32(c.SP + 28, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
        c.S3 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.A2);
        mem.WriteU32(c.SP + 20, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        mem.WriteU32(c.SP + 32, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32, c.RA);
        // S1 receives A3 only after its old value was saved just above; the interleaved
        // save-then-overwrite order keeps the caller's S1 intact.
        c.S1 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.A3);
        // RA is loaded with the guest return address as a jal would do; the caller's RA is already
        // saved at SP+32 and is reloaded at the end.
        c.RA = 0x80146158;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x80146158);
        // A0–A3 still hold the caller's arguments here, so func_8014A924 receives the same four
        // values this method got.
        func_8014A924(c, m);
        // These three stores come after the call, so the fields end up holding the arguments even
        // if func_8014A924 wrote those offsets.
        mem.WriteU32(c.S0 + 248, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.S0 + 248, c.S2);
        mem.WriteU32(c.S0 + 624, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.S0 + 624, c.S3);
        mem.WriteU32(c.S0 + 620, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 620, c.S1);
        uint __tmp1;
        // The flag stored at +264 is 1 when A3 != 1. XOR with 1 gives zero only when A3 is 1, and
        // the unsigned test 0 < x turns any nonzero result into 1. For example, A3 = 1 gives 0,
        // while A3 = 0 or A3 = 5 gives 1.
        c.S1 = c.S1 ^ 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 17, 1, c.S1, __tmp1 = 1u ^ c.S1);
        uint __tmp3 = 0u, __tmp4 = c.S1;
        c.S1 = __tmp3 < __tmp4 ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(17, 0, 17, c.S1, __tmp3, __tmp4);
        uint __tmp5;
        // V0 = 1 is the start value for offsets 136, 140 and 760; the other resets up to the
        // global write take 0 from the zero register.
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, 1, __tmp5 = 0u);
        mem.WriteU32(c.S0 + 264, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.S0 + 264, c.S1);
        mem.WriteU32(c.S0 + 108, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 108, 0u);
        mem.WriteU32(c.S0 + 120, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 120, 0u);
        mem.WriteU32(c.S0 + 124, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 124, 0u);
        mem.WriteU32(c.S0 + 128, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 128, 0u);
        mem.WriteU32(c.S0 + 132, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 132, 0u);
        mem.WriteU32(c.S0 + 136, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 136, c.V0);
        mem.WriteU32(c.S0 + 140, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 140, c.V0);
        mem.WriteU32(c.S0 + 144, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 144, 0u);
        mem.WriteU32(c.S0 + 148, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 148, 0u);
        mem.WriteU32(c.S0 + 152, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 152, 0u);
        mem.WriteU32(c.S0 + 156, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 156, 0u);
        mem.WriteU32(c.S0 + 160, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 160, 0u);
        mem.WriteU32(c.S0 + 164, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 164, 0u);
        mem.WriteU32(c.S0 + 820, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 820, 0u);
        mem.WriteU32(c.S0 + 828, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 828, 0u);
        // Offsets 628 and 632 are cleared; func_8014626C and func_801462B8 skip all their work
        // while +632 is zero.
        mem.WriteU32(c.S0 + 628, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 628, 0u);
        mem.WriteU32(c.S0 + 632, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 632, 0u);
        mem.WriteU32(c.S0 + 260, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 260, 0u);
        mem.WriteU32(c.S0 + 256, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 256, 0u);
        mem.WriteU32(c.S0 + 760, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 760, c.V0);
        uint __tmp6;
        // V0 switches to 6400 here but is not stored until the global write below; the clears in
        // between still use the zero register.
        c.V0 = 6400;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 6400, 6400, __tmp6 = 0u);
        mem.WriteU32(c.S0 + 792, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 792, 0u);
        mem.WriteU32(c.S0 + 788, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 788, 0u);
        mem.WriteU32(c.S0 + 764, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 764, 0u);
        mem.WriteU32(c.S0 + 12, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 12, 0u);
        mem.WriteU32(c.S0 + 8, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8, 0u);
        mem.WriteU32(c.S0 + 16, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 16, 0u);
        mem.WriteU32(c.S0 + 32, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 32, 0u);
        mem.WriteU32(c.S0 + 36, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 36, 0u);
        mem.WriteU32(c.S0 + 40, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 40, 0u);
        mem.WriteU32(c.S0 + 44, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 44, 0u);
        mem.WriteU32(c.S0 + 28, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 28, 0u);
        mem.WriteU32(c.S0 + 64, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 64, 0u);
        mem.WriteU32(c.S0 + 68, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 68, 0u);
        mem.WriteU32(c.S0 + 72, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 72, 0u);
        mem.WriteU32(c.S0 + 76, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 76, 0u);
        mem.WriteU32(c.S0 + 80, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 80, 0u);
        mem.WriteU32(c.S0 + 84, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 84, 0u);
        mem.WriteU32(c.S0 + 88, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 88, 0u);
        mem.WriteU32(c.S0 + 92, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 92, 0u);
        // 0x801D0000 minus 18676 is 0x801CB70C, a fixed global rather than a field of the object,
        // so each call overwrites it regardless of A0.
        c.At = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, 0x801D0000);
        mem.WriteU32(c.At - 18676, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 18676, c.V0);
        // The value written at +812 is 0x00190000, loaded whole by one lui, so its low halfword is
        // zero.
        c.V0 = 1638400;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, 1638400);
        mem.WriteU32(c.S0 + 812, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 812, c.V0);
        mem.WriteU32(c.S0 + 816, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 816, 0u);
        mem.WriteU32(c.S0 + 96, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 96, 0u);
        mem.WriteU32(c.S0 + 104, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 104, 0u);
        mem.WriteU32(c.S0 + 20, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 20, 0u);
        mem.WriteU32(c.S0 + 24, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 24, 0u);
        mem.WriteU32(c.S0 + 832, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 832, 0u);
        mem.WriteU32(c.S0 + 808, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 808, 0u);
        mem.WriteU32(c.S0 + 860, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 860, 0u);
        // Offsets 0 and 4 are the last fields cleared; offsets not named in this list are not
        // written by this method.
        mem.WriteU32(c.S0, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0, 0u);
        mem.WriteU32(c.S0 + 4, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 4, 0u);
        // The epilogue restores RA and S0–S3 from the frame and pops the 40 bytes; V0 is left
        // holding 1638400, the last value loaded into it.
        c.RA = mem.ReadU32(c.SP + 32);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 32, c.RA);
        c.S3 = mem.ReadU32(c.SP + 28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28, c.S3);
        c.S2 = mem.ReadU32(c.SP + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24, c.S2);
        c.S1 = mem.ReadU32(c.SP + 20);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
        c.S0 = mem.ReadU32(c.SP + 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
        c.SP = c.SP + 40;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, __tmp0 = c.SP - 40);
    }
}
