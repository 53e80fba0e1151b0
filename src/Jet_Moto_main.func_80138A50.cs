/*
 * Takes a structure address in A0 and passes the words at its offsets 12, 16 and 20 through
 * func_801373E8. The result for offset 12 forms a multiplier, and a divisor from func_80140FE4
 * then scales the other two results. The two scaled values stay in S2 and S1 until the last calls,
 * func_80140F14 and func_80140F74; S1 also goes to func_80156CFC. In between, each converted word
 * goes to a different routine, with the fixed address 0x8017626C in A0. S0 through S3 and RA are
 * saved in a 40-byte stack frame and restored before return, so callers see them unchanged.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80138A50(RecompOne.Runtime.Context.CpuContext c, IMemory m) {
var mem = (PSMemory)m;
ExecutionTrace.Enter(0x80138A50u);
    uint t0;
    uint t1;
    long tmul;
    uint tcmp;
    t0 = c.SP;
    // Frame layout: S0 at SP+16, S1 at +20, S2 at +24, S3 at +28 and RA at +32. The epilogue reads
    // the same offsets, so moving one slot means changing both places.
    c.SP = c.SP - 40u;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(0xFFD8u)), c.SP, t0); }
    mem.WriteU32(c.SP + 28u, (uint)(c.S3));
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 28u, c.S3); }
    // S3 keeps the structure pointer for the whole function, because A0 is overwritten with each
    // call's argument.
    c.S3 = (uint)(c.A0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 4, c.S3); }
    mem.WriteU32(c.SP + 32u, (uint)(c.RA));
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 32u, c.RA); }
    mem.WriteU32(c.SP + 24u, (uint)(c.S2));
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 24u, c.S2); }
    mem.WriteU32(c.SP + 20u, (uint)(c.S1));
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 20u, c.S1); }
    mem.WriteU32(c.SP + 16u, (uint)(c.S0));
    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16u, c.S0); }
    c.RA = 0x80138A70u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    // This return value is the divisor for both scaled values; zero takes the first branch and
    // skips the division.
    func_80140FE4(c, m);
    t0 = c.S3 + 12u;
    c.A0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0, c.A0); }
    c.S1 = (uint)(c.V0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 2, c.S1); }
    c.RA = 0x80138A7Cu;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801373E8(c, m);
    t0 = c.V0;
    // V1 is the first converted value times 8, which is used to form 7 times that value.
    c.V1 = (uint)((int)c.V0 << (0x3 & 31));
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 2, 3, c.V1, t0); }
    // With a zero divisor, both scaled values are forced to zero, so func_80156CFC, func_80140F14
    // and func_80140F74 all receive 0.
    if (c.S1 == 0) {
    t0 = c.V1;
    t1 = c.V0;
    c.S2 = t0 - t1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(18, 3, 2, c.S2, t0, t1); }
    c.S2 = 0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
    c.S1 = 0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 0, c.S1); }
    } else {
    t0 = c.V1;
    t1 = c.V0;
    c.S2 = t0 - t1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(18, 3, 2, c.S2, t0, t1); }
    t0 = c.S3 + 16u;
    c.A0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0, c.A0); }
    t0 = c.S2;
    // S0 becomes 8*S2, which is 56 times the first value. After S2 is subtracted below, it holds
    // 49 times that value, the multiplier used for both scaled values. It sits in a saved register
    // so it survives the call.
    c.S0 = (uint)((int)c.S2 << (0x3 & 31));
    if (Pgxp.CpuTracking) { PgxpCpu.Sll(16, 18, 3, c.S0, t0); }
    c.RA = 0x80138A94u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801373E8(c, m);
    t0 = c.S0;
    t1 = c.S2;
    c.S0 = t0 - t1;
    if (Pgxp.CpuTracking) { PgxpCpu.Sub(16, 16, 18, c.S0, t0, t1); }
    t0 = c.V0;
    t1 = c.S0;
    // Only the low 32 bits of the signed product are kept in LO, so large products wrap before the
    // division. Example: an offset-12 value of 2 gives a multiplier of 98, an offset-16 value of
    // 10 gives 980, and a divisor of 49 leaves 20 in S2.
    tmul = (long)(int)t0 * (long)(int)t1;
    c.LO = (uint)tmul;
    c.HI = (uint)(tmul >> 32);
    if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 16, c.HI, c.LO, t0, t1, true); }
    c.V0 = (uint)(c.LO);
    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
    t0 = c.V0;
    tcmp = c.S1;
    // Signed division with MIPS results. A zero divisor leaves LO and HI unchanged, and 0x80000000
    // divided by -1 gives LO 0x80000000 and HI 0 rather than a C# overflow exception.
    if (tcmp != 0) {
        if (t0 == 0x80000000u && tcmp == 0xFFFFFFFFu) {
            c.LO = 0x80000000u;
            c.HI = 0u;
        } else {
            c.LO = (uint)((int)t0 / (int)tcmp);
            c.HI = (uint)((int)t0 % (int)tcmp);
        }
    }
    if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 17, c.HI, c.LO, t0, tcmp, true); }
    // Calls Bios.Break when the divisor is zero, and below when 0x80000000 is divided by -1; At is
    // loaded with the constants those comparisons use.
    if (c.S1 == 0)
     {Bios.Break(c, m);}
    c.At = 0xFFFFFFFFu;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
    if (c.S1 != c.At) {
    c.At = 0x80000000u;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
    } else {
    c.At = 0x80000000u;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
    if (c.V0 == c.At)
     {Bios.Break(c, m);}
    }
    // S2 now holds the scaled offset-16 value, which is kept for func_80140F14 at the end.
    c.S2 = (uint)(c.LO);
    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(18, c.S2, c.LO); }
    t0 = c.S3 + 20u;
    c.A0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0, c.A0); }
    c.RA = 0x80138AE0u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801373E8(c, m);
    t0 = c.V0;
    t1 = c.S0;
    // Repeats the multiply-then-divide with the same multiplier in S0, this time for the offset-20
    // value; the quotient replaces the divisor in S1.
    tmul = (long)(int)t0 * (long)(int)t1;
    c.LO = (uint)tmul;
    c.HI = (uint)(tmul >> 32);
    if (Pgxp.CpuTracking) { PgxpCpu.Mult(2, 16, c.HI, c.LO, t0, t1, true); }
    c.V0 = (uint)(c.LO);
    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }
    t0 = c.V0;
    tcmp = c.S1;
    if (tcmp != 0) {
        if (t0 == 0x80000000u && tcmp == 0xFFFFFFFFu) {
            c.LO = 0x80000000u;
            c.HI = 0u;
        } else {
            c.LO = (uint)((int)t0 / (int)tcmp);
            c.HI = (uint)((int)t0 % (int)tcmp);
        }
    }
    if (Pgxp.CpuTracking) { PgxpCpu.Div(2, 17, c.HI, c.LO, t0, tcmp, true); }
    if (c.S1 == 0)
     {Bios.Break(c, m);}
    c.At = 0xFFFFFFFFu;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(1, c.At); }
    if (c.S1 != c.At) {
    c.At = 0x80000000u;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
    } else {
    c.At = 0x80000000u;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
    if (c.V0 == c.At)
     {Bios.Break(c, m);}
    }
    c.S1 = (uint)(c.LO);
    if (Pgxp.CpuTracking) { PgxpCpu.Mflo(17, c.S1, c.LO); }
    }
    // func_80156CFC receives the second quotient, or 0 on the zero-divisor path.
    c.A0 = (uint)(c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
    c.RA = 0x80138B34u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_80156CFC(c, m);
    t0 = c.S3 + 20u;
    c.A0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0, c.A0); }
    c.RA = 0x80138B40u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801373E8(c, m);
    // S0 is reloaded with the fixed address 0x8017626C for the next three calls; the multiplier it
    // held is no longer needed.
    c.S0 = 0x80170000u;
    if (Pgxp.CpuTracking) { PgxpCpu.Lui(16, c.S0); }
    t0 = c.S0;
    c.S0 = c.S0 + 0x626Cu;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 16, unchecked((short)(ushort)(0x626Cu)), c.S0, t0); }
    c.A0 = (uint)(c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
    c.A1 = (uint)(c.V0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
    c.RA = 0x80138B54u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801402DC(c, m);
    // Each word is read from the structure and converted again instead of reused, because earlier
    // results lived only in V0 and were replaced by later calls.
    t0 = c.S3 + 16u;
    c.A0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0, c.A0); }
    c.RA = 0x80138B60u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801373E8(c, m);
    c.A0 = (uint)(c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
    c.A1 = (uint)(c.V0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
    c.RA = 0x80138B6Cu;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801402D0(c, m);
    t0 = c.S3 + 12u;
    c.A0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0, c.A0); }
    c.RA = 0x80138B78u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801373E8(c, m);
    c.A0 = (uint)(c.S0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
    c.A1 = (uint)(c.V0);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
    c.RA = 0x80138B84u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_801402C4(c, m);
    // The scaled values go out last: S2 to func_80140F14, then S1 to func_80140F74.
    c.A0 = (uint)(c.S2);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 18, c.A0); }
    c.RA = 0x80138B8Cu;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_80140F14(c, m);
    c.A0 = (uint)(c.S1);
    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
    c.RA = 0x80138B94u;
    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
    func_80140F74(c, m);
    // Restores RA and S3 through S0 from the slots written at entry, then releases the 40-byte
    // frame.
    t0 = c.SP + 32u;
    c.RA = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t0, c.RA); }
    t0 = c.SP + 28u;
    c.S3 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, t0, c.S3); }
    t0 = c.SP + 24u;
    c.S2 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, t0, c.S2); }
    t0 = c.SP + 20u;
    c.S1 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t0, c.S1); }
    t0 = c.SP + 16u;
    c.S0 = mem.ReadU32(t0);
    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, t0, c.S0); }
    t0 = c.SP;
    c.SP = c.SP + 40u;
    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(0x28u)), c.SP, t0); }
    return;
}
}
}
