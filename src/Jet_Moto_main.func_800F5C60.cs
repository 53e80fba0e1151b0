/*
 * Runs one setup request under a guard word that holds 1 while the request is in progress. If the
 * guard already holds 1, the routine returns -1 and does nothing else. Otherwise it sets the guard
 * and calls SpuVmVSetUp with the first two arguments. On success it copies the arguments, a 0–127
 * ratio of the sixth and seventh arguments, and fields from two table lookups into a run of
 * globals. If the looked-up record's halfword at +22 is nonzero, func_800F1DB4 supplies a slot
 * number; a usable slot is written into a 52-byte-stride table, passed through func_800F26D0 and
 * one of two follow-up calls, and returned in V0. Every path that set the guard clears it again
 * before returning the slot or -1.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments arrive as register and stack values. A0, A1, A2 and A3 are the first four. The
    /// fifth, sixth and seventh are read from the caller's stack at caller SP+16, +20 and +24,
    /// which are SP+72, +76 and +80 once the 56-byte frame is allocated. The result is left in
    /// c.V0: -1 when the guard is busy or no slot is obtained, otherwise the slot number (0–255).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F5C60(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Every memory access below goes through this PSMemory view of m; the 32-bit addresses are
        // used as given, so base-plus-offset sums must wrap exactly as unsigned uint arithmetic
        // does.
        var psm = (RecompOne.Runtime.Memory.PSMemory)m;
        // The routine's own entry address is passed to the execution trace, so the trace can
        // attribute everything until the return to this routine.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F5C60);
        // Each t_ local captures an operand value before the register it came from is overwritten,
        // so the tracker call after an operation can still be given the old and new values.
        uint t_0;
        uint t_1;
        uint t_2;
        uint t_3;
        uint t_4;
        uint t_5;
        uint t_6;
        uint t_7;
        uint t_8;
        uint t_9;
        uint t_10;
        uint t_11;
        uint t_12;
        uint t_13;
        uint t_14;
        uint t_15;
        uint t_16;
        uint t_17;
        uint t_18;
        uint t_19;
        uint t_20;
        uint t_21;
        uint t_22;
        uint t_23;
        uint t_24;
        uint t_25;
        uint t_26;
        uint t_27;
        uint t_28;
        uint t_29;
        uint t_30;
        uint t_31;
        uint t_32;
        uint t_33;
        uint t_34;
        uint t_35;
        uint t_36;
        uint t_37;
        uint t_38;
        uint t_39;
        uint t_40;
        uint t_41;
        uint t_42;
        uint t_43;
        uint t_44;
        uint t_45;
        uint t_46;
        uint t_47;
        uint t_48;
        uint t_49;
        uint t_50;
        uint t_51;
        uint t_52;
        uint t_53;
        uint t_54;
        uint t_55;
        uint t_56;
        uint t_57;
        uint t_58;
        uint t_59;
        uint t_60;
        uint t_61;
        uint t_62;
        uint t_63;
        uint t_64;
        uint t_65;
        uint t_66;
        uint t_67;
        uint t_68;
        uint t_69;
        uint t_70;
        uint t_71;
        uint t_72;
        uint t_73;
        uint t_74;
        uint t_75;
        uint t_76;
        uint t_77;
        uint t_78;
        uint t_79;
        uint t_80;
        uint t_81;
        uint t_82;
        uint t_83;
        uint t_84;
        uint t_85;
        uint t_86;
        uint t_87;
        uint t_88;
        uint t_89;
        uint t_90;
        uint t_91;
        uint t_92;
        uint t_93;
        uint t_94;
        uint t_95;
        uint t_96;
        uint t_97;
        uint t_98;
        uint t_99;
        uint t_100;
        uint t_101;
        uint t_102;
        uint t_103;
        uint t_104;
        uint t_105;
        uint t_106;
        uint t_107;
        uint t_108;
        uint t_109;
        uint t_110;
        uint t_111;
        uint t_112;
        uint t_113;
        uint t_114;
        uint t_115;
        uint t_116;
        uint t_117;
        uint t_118;
        uint t_119;
        uint t_120;
        uint t_121;
        uint t_122;
        uint t_123;
        uint t_124;
        uint t_125;
        uint t_126;
        uint t_127;
        // div_n and div_d hold the dividend and divisor of the single divide each ratio branch
        // performs, so the tracker sees the operands even after V0 is replaced by the quotient.
        uint div_n;
        uint div_d;
        // allocated ends up true only when a slot number was obtained and accepted; every other
        // path through the setup leaves it false and so reaches the guard-clearing failure exit.
        bool allocated;
        // The prologue allocates a 56-byte frame and saves RA, FP and S7 down to S0 at offsets 52
        // down to 16. The epilogue reloads them from the same offsets, so the frame layout and
        // both sequences must change together.
        t_0 = c.SP;
        c.SP = (c.SP - 56);
        // Each Pgxp call is taken only when Pgxp.CpuTracking is on, and receives the register
        // numbers and values of the operation just before it; keep each one next to its operation
        // when editing.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-56), c.SP, t_0);
        psm.WriteU32((c.SP + 52), c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 52, c.RA);
        psm.WriteU32((c.SP + 48), c.FP);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(30, c.SP + 48, c.FP);
        psm.WriteU32((c.SP + 44), c.S7);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, c.SP + 44, c.S7);
        psm.WriteU32((c.SP + 40), c.S6);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 40, c.S6);
        psm.WriteU32((c.SP + 36), c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 36, c.S5);
        psm.WriteU32((c.SP + 32), c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 32, c.S4);
        psm.WriteU32((c.SP + 28), c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 28, c.S3);
        psm.WriteU32((c.SP + 24), c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 24, c.S2);
        psm.WriteU32((c.SP + 20), c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
        psm.WriteU32((c.SP + 16), c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // The four register arguments are copied into saved registers: FP gets the first, S6 the
        // second, S3 the third and S5 the fourth. They therefore survive the calls below, which
        // may reuse A0–A3.
        c.FP = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(30, 4, c.FP);
        c.S6 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 5, c.S6);
        c.S3 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 6, c.S3);
        c.S5 = c.A3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 7, c.S5);
        // V1 = 1 is both the value the guard is compared against and, if the request proceeds, the
        // value stored into it.
        t_1 = 0;
        c.V1 = 1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)1, c.V1, t_1);
        // S1 receives the sixth argument as a full word, S0 the seventh, and S7 only the low
        // halfword of the fifth.
        t_2 = (c.SP + 76);
        c.S1 = psm.ReadU32(t_2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, t_2, c.S1);
        t_3 = (c.SP + 80);
        c.S0 = psm.ReadU32(t_3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, t_3, c.S0);
        t_4 = (c.SP + 72);
        c.S7 = psm.ReadU16(t_4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(23, t_4, c.S7);
        // The guard word lives at 2149515264 - 31580. It is read before anything is written, so a
        // request made while the guard holds 1 leaves all globals untouched.
        c.V0 = 2149515264; // lui $v0
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        t_5 = (c.V0 - 31580);
        c.V0 = psm.ReadU32(t_5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t_5, c.V0);
        // S2 keeps a second copy of the sixth argument; the ratio branches store it as the "larger
        // value" byte.
        c.S2 = c.S1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 17, c.S2);
        // Guard already 1: S4 is still set, then V0 = -1 is returned through the shared epilogue
        // without changing the guard.
        if ((c.V0 == c.V1))
        {
            c.S4 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 16, c.S4);
            c.V0 = 4294967295; // addiu $v0, $zero, -1
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
        }
        else
        {
            c.S4 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 16, c.S4);
            // The guard is set to 1 before the first call, so a request arriving during this one
            // is turned away by the check above.
            c.At = 2149515264; // lui $at
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            t_6 = (c.At - 31580);
            psm.WriteU32(t_6, c.V1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, t_6, c.V1);
            // Shifting left 16 and arithmetic-right 16 sign-extends the low halfword; e.g.
            // 0x0001FFFF becomes -1 and 0x00007FFF stays 32767. Only the low 16 bits of each of
            // the first two arguments reach SpuVmVSetUp.
            t_7 = c.A0;
            c.A0 = (c.A0 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, t_7);
            t_8 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t_8);
            t_9 = c.A1;
            c.A1 = (c.A1 << 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 16, c.A1, t_9);
            t_10 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, t_10);
            // RA is loaded with the resume address before each call, as a jump-and-link would, so
            // callee code that reads or saves RA sees the expected value.
            c.RA = 2148490468; // la $ra, lbl_800F5CE4
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            SpuVmVSetUp(c, m);
            // allocated is reset right after the call, so any branch that never reaches the slot
            // step falls into the failure exit.
            allocated = false;
            // A nonzero V0 from SpuVmVSetUp skips all stores; V0 = 33 is set here but overwritten
            // by -1 in the failure exit.
            if ((c.V0 != 0))
            {
                t_11 = 0;
                c.V0 = 33;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)33, c.V0, t_11);
            }
            else
            {
                t_11 = 0;
                c.V0 = 33;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)33, c.V0, t_11);
                // Halfword 33 goes to base-24386. The low bytes of the fourth, fifth and third
                // arguments go to base-24406, -24405 and -24396; wider argument values are
                // truncated to one byte.
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_12 = (c.At - 24386);
                psm.WriteU16(t_12, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, t_12, c.V0);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_13 = (c.At - 24406);
                psm.WriteU8(t_13, (byte)c.S5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_13, c.S5);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_14 = (c.At - 24405);
                psm.WriteU8(t_14, (byte)c.S7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_14, c.S7);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_15 = (c.At - 24396);
                psm.WriteU8(t_15, (byte)c.S3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_15, c.S3);
                // The sixth and seventh arguments are sign-extended from 16 bits into A0 and V1.
                // V0 becomes 1 when the seventh is less than the sixth, which chooses between the
                // two division branches below.
                t_16 = c.S1;
                c.V0 = (c.S1 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 17, 16, c.V0, t_16);
                t_17 = c.V0;
                c.A0 = (uint)((int)c.V0 >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 2, 16, c.A0, t_17);
                t_18 = c.S0;
                c.V0 = (c.S0 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 16, 16, c.V0, t_18);
                t_19 = c.V0;
                c.V1 = (uint)((int)c.V0 >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 2, 16, c.V1, t_19);
                t_20 = c.V1;
                t_21 = c.A0;
                c.V0 = (uint)((int)t_20 < (int)t_21 ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 3, 4, c.V0, t_20, t_21);
                // Equal sixth and seventh values give the midpoint ratio 64, stored at base-24403,
                // with the sixth argument's low byte at base-24404.
                if ((c.A0 == c.V1))
                {
                    t_22 = 0;
                    c.V0 = 64;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)64, c.V0, t_22);
                    c.At = 2149515264; // lui $at
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    t_23 = (c.At - 24403);
                    psm.WriteU8(t_23, (byte)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_23, c.V0);
                    c.At = 2149515264; // lui $at
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    t_24 = (c.At - 24404);
                    psm.WriteU8(t_24, (byte)c.S2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_24, c.S2);
                }
                else if ((c.V0 != 0))
                {
                    // Seventh below sixth: the ratio is (seventh × 64) / sixth, a signed quotient.
                    // For example, sixth = 100 and seventh = 50 give 3200 / 100 = 32. For positive
                    // inputs this branch yields 0–63.
                    t_25 = c.V1;
                    c.V0 = (c.V1 << 6);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 6, c.V0, t_25);
                    div_n = c.V0;
                    div_d = c.A0;
                    // The divide follows MIPS rules. A zero divisor leaves LO and HI unchanged. A
                    // dividend of 0x80000000 divided by -1 gives LO = 0x80000000 and HI = 0
                    // instead of raising a .NET overflow.
                    if (div_d != 0)
                    {
                        if (div_n == 0x80000000 && div_d == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)div_n / (int)div_d);
                            c.HI = (uint)((int)div_n % (int)div_d);
                        }
                    }
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, div_n, div_d, true);
                    // Bios.Break is invoked when the divisor is zero, and again below when the
                    // divisor is -1 and the dividend equals 0x80000000. This mirrors the divide
                    // checks that accompany a MIPS div.
                    if ((c.A0 == 0)) Bios.Break(c, m);
                    c.At = 4294967295; // addiu $at, $zero, -1
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
                    if ((c.A0 != c.At))
                    {
                        c.At = 2147483648; // lui $at
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 2147483648; // lui $at
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        if ((c.V0 == c.At)) Bios.Break(c, m);
                    }
                    // Only the quotient's low byte is kept. In this branch base-24404 receives the
                    // sixth argument, the larger of the pair.
                    c.V0 = c.LO;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.At = 2149515264; // lui $at
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    t_26 = (c.At - 24404);
                    psm.WriteU8(t_26, (byte)c.S2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_26, c.S2);
                    c.At = 2149515264; // lui $at
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    t_27 = (c.At - 24403);
                    psm.WriteU8(t_27, (byte)c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_27, c.V0);
                }
                else
                {
                    // Seventh above sixth: the first shift into V0 is immediately replaced, and
                    // the ratio is (sixth × 64) / seventh, stored as 127 minus the quotient. For
                    // example, sixth = 50 and seventh = 100 give 3200 / 100 = 32, stored as 95.
                    // For positive inputs this branch yields 64–127, continuing the scale past the
                    // midpoint.
                    t_28 = c.V1;
                    c.V0 = (c.V1 << 6);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 6, c.V0, t_28);
                    t_29 = c.A0;
                    c.V0 = (c.A0 << 6);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 4, 6, c.V0, t_29);
                    div_n = c.V0;
                    div_d = c.V1;
                    if (div_d != 0)
                    {
                        if (div_n == 0x80000000 && div_d == 0xFFFFFFFF)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)div_n / (int)div_d);
                            c.HI = (uint)((int)div_n % (int)div_d);
                        }
                    }
                    // Same divide rules as the other branch, but V1 (the seventh argument) is the
                    // divisor, so the Bios.Break checks test V1.
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 3, c.HI, c.LO, div_n, div_d, true);
                    if ((c.V1 == 0)) Bios.Break(c, m);
                    c.At = 4294967295; // addiu $at, $zero, -1
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
                    if ((c.V1 != c.At))
                    {
                        c.At = 2147483648; // lui $at
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    }
                    else
                    {
                        c.At = 2147483648; // lui $at
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        if ((c.V0 == c.At)) Bios.Break(c, m);
                    }
                    c.V0 = c.LO;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                    c.At = 2149515264; // lui $at
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    t_30 = (c.At - 24404);
                    // Here the seventh argument (S4) is the larger value and goes to base-24404.
                    // Across all three branches, that byte holds whichever of the two values is
                    // not smaller.
                    psm.WriteU8(t_30, (byte)c.S4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_30, c.S4);
                    t_31 = 0;
                    c.V1 = 127;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)127, c.V1, t_31);
                    t_32 = c.V1;
                    t_33 = c.V0;
                    c.V1 = t_32 - t_33;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 2, c.V1, t_32, t_33);
                    c.At = 2149515264; // lui $at
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    t_34 = (c.At - 24403);
                    psm.WriteU8(t_34, (byte)c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_34, c.V1);
                }
                // A table pointer is read from base-24872. The second argument, sign-extended by
                // the shift left 16 / arithmetic right 12, becomes the byte offset of a 16-byte
                // entry; for example, an argument of 3 gives 48.
                c.V1 = 2149515264; // lui $v1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                t_35 = (c.V1 - 24872);
                c.V1 = psm.ReadU32(t_35);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t_35, c.V1);
                t_36 = c.S6;
                c.V0 = (c.S6 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 22, 16, c.V0, t_36);
                t_37 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 12, c.V0, t_37);
                t_38 = c.V0;
                t_39 = c.V1;
                c.V0 = t_38 + t_39;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t_38, t_39);
                // Bytes +1 and +4 of that 16-byte entry are copied to base-24398 and -24397. Byte
                // +0 is kept in V0 and stored at base-24408 below.
                c.V1 = psm.ReadU8((c.V0 + 1));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_40 = (c.At - 24398);
                psm.WriteU8(t_40, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_40, c.V1);
                c.V1 = psm.ReadU8((c.V0 + 4));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_41 = (c.At - 24397);
                psm.WriteU8(t_41, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_41, c.V1);
                c.V0 = psm.ReadU8(c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                // A second lookup is made into the table whose pointer sits at base-24844. The
                // record index is (third-argument byte from base-24396) + 16 × (byte at
                // base-24401), scaled by 32 bytes. For example, a byte of 2 and a third argument
                // of 3 give (3 + 32) × 32 = 1120.
                c.V1 = 2149515264; // lui $v1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                t_42 = (c.V1 - 24401);
                c.V1 = psm.ReadU8(t_42);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_43 = (c.At - 24408);
                psm.WriteU8(t_43, (byte)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_43, c.V0);
                c.V0 = 2149515264; // lui $v0
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                t_44 = (c.V0 - 24396);
                c.V0 = psm.ReadU8(t_44);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                c.A0 = 2149515264; // lui $a0
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                t_45 = (c.A0 - 24844);
                c.A0 = psm.ReadU32(t_45);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t_45, c.A0);
                t_46 = c.V1;
                c.V1 = (c.V1 << 4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 4, c.V1, t_46);
                t_47 = c.V0;
                t_48 = c.V1;
                c.V0 = t_47 + t_48;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t_47, t_48);
                t_49 = c.V0;
                c.V0 = (c.V0 << 5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, t_49);
                t_50 = c.V0;
                t_51 = c.A0;
                c.V0 = t_50 + t_51;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 4, c.V0, t_50, t_51);
                // Record bytes 0, 2, 3, 4, 5, 1, 6 and 7 are spread to single-byte globals between
                // base-24395 and -24388. The halfword at +22 goes to base-24384 and is also kept
                // in A0 for the test below.
                c.V1 = psm.ReadU8(c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_52 = (c.At - 24393);
                psm.WriteU8(t_52, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_52, c.V1);
                t_53 = (c.V0 + 22);
                c.A0 = psm.ReadU16(t_53);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, t_53, c.A0);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_54 = (c.At - 24384);
                psm.WriteU16(t_54, (ushort)c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, t_54, c.A0);
                c.V1 = psm.ReadU8((c.V0 + 2));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_55 = (c.At - 24395);
                psm.WriteU8(t_55, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_55, c.V1);
                c.V1 = psm.ReadU8((c.V0 + 3));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_56 = (c.At - 24394);
                psm.WriteU8(t_56, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_56, c.V1);
                c.V1 = psm.ReadU8((c.V0 + 4));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_57 = (c.At - 24392);
                psm.WriteU8(t_57, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_57, c.V1);
                c.V1 = psm.ReadU8((c.V0 + 5));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_58 = (c.At - 24391);
                psm.WriteU8(t_58, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_58, c.V1);
                c.V1 = psm.ReadU8((c.V0 + 1));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_59 = (c.At - 24388);
                psm.WriteU8(t_59, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_59, c.V1);
                c.V1 = psm.ReadU8((c.V0 + 6));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_60 = (c.At - 24390);
                psm.WriteU8(t_60, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_60, c.V1);
                c.V0 = psm.ReadU8((c.V0 + 7));
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                // A0 is sign-extended for the zero test. All the record copies, including byte +7,
                // are written before the test, so they are in place whether or not a slot follows.
                t_61 = c.A0;
                c.A0 = (c.A0 << 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, t_61);
                t_62 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t_62);
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_63 = (c.At - 24389);
                psm.WriteU8(t_63, (byte)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(t_63, c.V0);
                // Only a nonzero +22 halfword leads to func_800F1DB4; a zero halfword leaves
                // allocated false and the routine returns -1.
                if ((c.A0 != 0))
                {
                    c.RA = 2148490976; // la $ra, lbl_800F5EE0
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800F1DB4(c, m);
                    c.V1 = 2149515264; // lui $v1
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    t_64 = (c.V1 - 24472);
                    c.V1 = psm.ReadU8(t_64);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                    // The slot number is the low byte of func_800F1DB4's result. It counts as
                    // allocated only when it differs from the byte at base-24472; a result equal
                    // to that byte is treated as no slot.
                    t_65 = c.V0;
                    c.S1 = (c.V0 & 255);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(17, 2, (ushort)255, c.S1, t_65);
                    c.S0 = c.S1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 17, c.S0);
                    allocated = (c.S0 != c.V1);
                    // 2 × slot is the first step of the entry-offset computation that continues in
                    // the success branch.
                    t_66 = c.S0;
                    c.V0 = (c.S0 << 1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 16, 1, c.V0, t_66);
                }
            }
            // Failure exit: the guard is cleared so later requests are accepted, and -1 is
            // returned.
            if (!allocated)
            {
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_67 = (c.At - 31580);
                psm.WriteU32(t_67, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, t_67, 0);
                c.V0 = 4294967295; // addiu $v0, $zero, -1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
            }
            else
            {
                // The accepted slot number is also recorded as a halfword at base-24382.
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_68 = (c.At - 24382);
                psm.WriteU16(t_68, (ushort)c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(17, t_68, c.S1);
                // The offset of the slot's entry is built from shifts and adds: 2s + s = 3s,
                // shifted by 2 gives 12s, plus s gives 13s, shifted by 2 gives 52s. For example,
                // slot 3 gives offset 156.
                t_69 = c.V0;
                t_70 = c.S0;
                c.V0 = t_69 + t_70;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, t_69, t_70);
                t_71 = c.V0;
                c.V0 = (c.V0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, t_71);
                t_72 = c.V0;
                t_73 = c.S0;
                c.V0 = t_72 + t_73;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 16, c.V0, t_72, t_73);
                t_74 = c.V0;
                c.V0 = (c.V0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, t_74);
                t_75 = 0;
                c.V1 = 33;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)33, c.V1, t_75);
                // Each field address is the upper-half constant 2149384192 plus a fixed field
                // offset plus 52 × slot. The field offsets used here run from 10904 to 10931, all
                // inside one 52-byte entry.
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_76 = c.At;
                c.At = (c.At + 10918);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10918, c.At, t_76);
                t_77 = c.At;
                t_78 = c.V0;
                c.At = t_77 + t_78;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_77, t_78);
                // The entry's halfword at 10918 receives 33, the same value stored at base-24386
                // earlier.
                psm.WriteU16(c.At, (ushort)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.At, c.V1);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_79 = c.At;
                c.At = (c.At + 10926);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10926, c.At, t_79);
                t_80 = c.At;
                t_81 = c.V0;
                c.At = t_80 + t_81;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_80, t_81);
                // The first argument's low halfword goes to offset 10926; FP kept it unchanged
                // across SpuVmVSetUp and func_800F1DB4.
                psm.WriteU16(c.At, (ushort)c.FP);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(30, c.At, c.FP);
                c.V1 = 2149515264; // lui $v1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                t_82 = (c.V1 - 24401);
                c.V1 = psm.ReadU8(t_82);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_83 = c.At;
                c.At = (c.At + 10922);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10922, c.At, t_83);
                t_84 = c.At;
                t_85 = c.V0;
                c.At = t_84 + t_85;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_84, t_85);
                // The entry gets the second argument's low halfword at 10922, and the byte from
                // base-24401, widened to a halfword, at 10920.
                psm.WriteU16(c.At, (ushort)c.S6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(22, c.At, c.S6);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_86 = c.At;
                c.At = (c.At + 10920);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10920, c.At, t_86);
                t_87 = c.At;
                t_88 = c.V0;
                c.At = t_87 + t_88;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_87, t_88);
                psm.WriteU16(c.At, (ushort)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.At, c.V1);
                c.V1 = 2149515264; // lui $v1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                t_89 = (c.V1 - 24384);
                // The record's +22 halfword is read back from base-24384 into the entry at 10904,
                // and the third-argument byte is reloaded into A0 for offset 10924.
                c.V1 = psm.ReadU16(t_89);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, t_89, c.V1);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_90 = c.At;
                c.At = (c.At + 10904);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10904, c.At, t_90);
                t_91 = c.At;
                t_92 = c.V0;
                c.At = t_91 + t_92;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_91, t_92);
                psm.WriteU16(c.At, (ushort)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.At, c.V1);
                c.A0 = 2149515264; // lui $a0
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                t_93 = (c.A0 - 24396);
                c.A0 = psm.ReadU8(t_93);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_94 = c.At;
                c.At = (c.At + 10916);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10916, c.At, t_94);
                t_95 = c.At;
                t_96 = c.V0;
                c.At = t_95 + t_96;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_95, t_96);
                // The fourth argument's low halfword is stored at 10916, byte 1 at 10931, and 0 at
                // 10906.
                psm.WriteU16(c.At, (ushort)c.S5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(21, c.At, c.S5);
                t_97 = 0;
                c.V1 = 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)1, c.V1, t_97);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_98 = c.At;
                c.At = (c.At + 10931);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10931, c.At, t_98);
                t_99 = c.At;
                t_100 = c.V0;
                c.At = t_99 + t_100;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_99, t_100);
                psm.WriteU8(c.At, (byte)c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At, c.V1);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_101 = c.At;
                c.At = (c.At + 10906);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10906, c.At, t_101);
                t_102 = c.At;
                t_103 = c.V0;
                c.At = t_102 + t_103;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_102, t_103);
                psm.WriteU16(c.At, (ushort)0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.At, 0);
                c.At = 2149384192; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_104 = c.At;
                c.At = (c.At + 10924);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(1, 1, (short)10924, c.At, t_104);
                t_105 = c.At;
                t_106 = c.V0;
                c.At = t_105 + t_106;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 2, c.At, t_105, t_106);
                psm.WriteU16(c.At, (ushort)c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, c.At, c.A0);
                // func_800F26D0 is called only after every field of the slot's entry has been
                // written. At that point A0 still holds the third-argument byte.
                c.RA = 2148491228; // la $ra, lbl_800F5FDC
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800F26D0(c, m);
                // The +22 halfword is re-read with sign extension after func_800F26D0 returns, so
                // a value that call stores at base-24384 decides the branch; 255 selects the
                // second path.
                c.V1 = 2149515264; // lui $v1
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                t_107 = (c.V1 - 24384);
                c.V1 = (uint)(short)psm.ReadU16(t_107);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(3, t_107, c.V1);
                t_108 = 0;
                c.V0 = 255;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)255, c.V0, t_108);
                if ((c.V1 != c.V0))
                {
                    // Not 255: func_800F30A0 receives the fourth and fifth arguments, each
                    // sign-extended from 16 bits. The low 16 bits of its result then go, with A0 =
                    // 1, to func_800F2058.
                    t_109 = c.S5;
                    c.A0 = (c.S5 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 21, 16, c.A0, t_109);
                    t_110 = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, t_110);
                    t_111 = c.S7;
                    c.A1 = (c.S7 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 23, 16, c.A1, t_111);
                    t_112 = c.A1;
                    c.A1 = (uint)((int)c.A1 >> 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, t_112);
                    c.RA = 2148491280; // la $ra, lbl_800F6010
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800F30A0(c, m);
                    t_113 = 0;
                    c.A0 = 1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)1, c.A0, t_113);
                    t_114 = c.V0;
                    c.A1 = (c.V0 & 65535);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(5, 2, (ushort)65535, c.A1, t_114);
                    c.RA = 2148491292; // la $ra, lbl_800F601C
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800F2058(c, m);
                }
                else
                {
                    // Equal to 255: the shifted fourth argument is discarded, and func_800F2908
                    // receives the slot number in A0.
                    t_115 = c.S5;
                    c.A0 = (c.S5 << 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 21, 16, c.A0, t_115);
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 2148491256; // la $ra, lbl_800F5FF8
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800F2908(c, m);
                }
                // Success exit: the guard is cleared and V0 is set to the slot number. V0 is
                // assigned after all calls, so no callee result can replace it.
                c.At = 2149515264; // lui $at
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                t_116 = (c.At - 31580);
                psm.WriteU32(t_116, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, t_116, 0);
                c.V0 = c.S1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 17, c.V0);
            }
        }
        // The epilogue restores RA, FP and S7–S0 from the frame. It leaves V0 alone, so the -1 or
        // slot chosen above is what the caller sees.
        t_117 = (c.SP + 52);
        c.RA = psm.ReadU32(t_117);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, t_117, c.RA);
        t_118 = (c.SP + 48);
        c.FP = psm.ReadU32(t_118);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(30, t_118, c.FP);
        t_119 = (c.SP + 44);
        c.S7 = psm.ReadU32(t_119);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, t_119, c.S7);
        t_120 = (c.SP + 40);
        c.S6 = psm.ReadU32(t_120);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, t_120, c.S6);
        t_121 = (c.SP + 36);
        c.S5 = psm.ReadU32(t_121);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, t_121, c.S5);
        t_122 = (c.SP + 32);
        c.S4 = psm.ReadU32(t_122);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, t_122, c.S4);
        t_123 = (c.SP + 28);
        c.S3 = psm.ReadU32(t_123);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, t_123, c.S3);
        t_124 = (c.SP + 24);
        c.S2 = psm.ReadU32(t_124);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, t_124, c.S2);
        t_125 = (c.SP + 20);
        c.S1 = psm.ReadU32(t_125);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, t_125, c.S1);
        t_126 = (c.SP + 16);
        c.S0 = psm.ReadU32(t_126);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, t_126, c.S0);
        // Releasing the 56-byte frame returns SP to its entry value, which the caller relies on to
        // find its own stack data.
        t_127 = c.SP;
        c.SP = (c.SP + 56);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)56, c.SP, t_127);
    }

}
