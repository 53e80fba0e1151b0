/*
 * Two routines that step guest CPU state in MIPS style. Each operation updates a register in the
 * CpuContext and, when Pgxp.CpuTracking is on, reports the same step to PgxpCpu using MIPS
 * register numbers. SsUtVibrateOff builds a 24-byte stack frame and saves RA. It then sign-extends
 * the low half of A0 and hands control to func_800F339C, restoring RA and SP afterward.
 * func_800F33D8 takes an index in A0 and three 16-bit values in A1, A2 and A3, and fills halfword
 * fields of a 52-byte record in a table at 0x801D0000 + 10932. If A1 equals A2 it returns without
 * touching memory; otherwise it marks the record, stores both values and stores a signed quotient
 * built from A1 - A2 and A3.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    // Module: Jet_Moto.main
    public static partial class Jet_Moto_main
    {
        // Method: SsUtVibrateOff
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SsUtVibrateOff(CpuContext c, IMemory m)
        {
            // The cast requires the IMemory passed in to be a PSMemory; any other implementation
            // makes this line throw InvalidCastException.
            PSMemory ps = (PSMemory)m;
            // Records entry at this routine's guest address; the return point 0x800F33C8 set below
            // lies 20 bytes past it.
            ExecutionTrace.Enter(0x800F33B4u);
            uint oldSP_10 = c.SP;
            // Reserves a 24-byte frame whose slot at SP+16 holds the saved return address;
            // register 29 in the tracking call is SP.
            c.SP = c.SP - 24;
            // Every tracking block of this shape mirrors the step just executed, passing
            // destination and source register numbers plus the new and old values, and runs only
            // while Pgxp.CpuTracking is set.
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, -24, c.SP, oldSP_10);
            }
            // RA has to be saved before the call below, because setting the return point
            // overwrites it; the same slot is read back after the call.
            ps.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sw(31, c.SP + 16, c.RA);
            }
            uint oldA0_17 = c.A0;
            // Shifting left 16 and then arithmetic right 16 sign-extends the low halfword, so
            // func_800F339C receives a signed 16-bit value; for example 0x0001FFFF becomes
            // 0xFFFFFFFF (-1) and 0x00010005 becomes 5.
            c.A0 = (uint)(c.A0 << 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(4, 4, 16, c.A0, oldA0_17);
            }
            uint oldA0_19 = c.A0;
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(4, 4, 16, c.A0, oldA0_19);
            }
            // Sets RA to the address after the call, as a jump-and-link would, so anything reading
            // RA during func_800F339C sees a return point inside this routine.
            c.RA = 0x800F33C8u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Const(31, c.RA);
            }
            // Only RA and SP are restored afterward; other registers and memory keep whatever
            // func_800F339C leaves in them.
            func_800F339C(c, m);
            uint addr_24 = c.SP + 16;
            // RA is read back from the frame before SP is raised, since the slot is addressed
            // relative to the current SP.
            c.RA = ps.ReadU32(addr_24);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(31, addr_24, c.RA);
            }
            uint oldSP_26 = c.SP;
            // Releases the 24-byte frame, returning SP to its value on entry.
            c.SP = c.SP + (uint)24;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(29, 29, (short)24, c.SP, oldSP_26);
            }
            return;
        }

        // Method: func_800F33D8
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F33D8(CpuContext c, IMemory m)
        {
            PSMemory ps = (PSMemory)m;
            ExecutionTrace.Enter(0x800F33D8u);
            // The three arguments are copied into T3, T0 and T1 before A1 and A2 are sign-extended
            // in place; later steps re-derive signed values from these copies, and the stores use
            // their low 16 bits.
            c.T3 = c.A0;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(11, 4, c.T3);
            }
            c.T0 = c.A1;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(8, 5, c.T0);
            }
            c.T1 = c.A2;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Move(9, 6, c.T1);
            }
            uint oldA1_25 = c.A1;
            // A1 and A2 become signed halfwords, so the equality test and the difference compare
            // only the low 16 bits; 0x0000FFFF and 0xFFFFFFFF both become -1 and count as equal.
            c.A1 = (uint)(c.A1 << 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(5, 5, 16, c.A1, oldA1_25);
            }
            uint oldA1_27 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(5, 5, 16, c.A1, oldA1_27);
            }
            uint oldA2_30 = c.A2;
            c.A2 = (uint)(c.A2 << 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sll(6, 6, 16, c.A2, oldA2_30);
            }
            uint oldA2_32 = c.A2;
            c.A2 = (uint)((int)c.A2 >> 16);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Sra(6, 6, 16, c.A2, oldA2_32);
            }
            // Equal values leave the table untouched; the only effect is T2 = A3, which both paths
            // perform.
            if (c.A1 == c.A2)
            {
                c.T2 = c.A3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(10, 7, c.T2);
                }
                return;
            }
            else
            {
                c.T2 = c.A3;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Move(10, 7, c.T2);
                }
                uint oldA0_43 = c.A0;
                // Builds the record offset 52 * sext16(A0) with shifts and adds: V0 goes 2v, 3v,
                // 12v, 13v, 52v. An index of 3 gives 156, and a negative index gives a negative
                // offset, which addresses memory below the table.
                c.V1 = (uint)(c.A0 << 16);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(3, 4, 16, c.V1, oldA0_43);
                }
                uint oldV1_45 = c.V1;
                c.V1 = (uint)((int)c.V1 >> 16);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_45);
                }
                uint oldV1_50 = c.V1;
                c.V0 = (uint)(c.V1 << 1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 3, 1, c.V0, oldV1_50);
                }
                uint old_v0_17_39_64 = c.V0;
                uint old_v1_17_53_64_15 = c.V1;
                c.V0 = old_v0_17_39_64 + old_v1_17_53_64_15;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, old_v0_17_39_64, old_v1_17_53_64_15);
                }
                uint oldV0_64 = c.V0;
                c.V0 = (uint)(c.V0 << 2);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_64);
                }
                uint old_v0_17_56_11_49 = c.V0;
                uint old_v1_17_53_65 = c.V1;
                c.V0 = old_v0_17_56_11_49 + old_v1_17_53_65;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(2, 2, 3, c.V0, old_v0_17_56_11_49, old_v1_17_53_65);
                }
                uint oldV0_66 = c.V0;
                c.V0 = (uint)(c.V0 << 2);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_66);
                }
                uint temp_v1_6_73 = 0;
                // V1 = 1 is the value written into field +0 of the record; it is set before the
                // address because the store uses V1 directly.
                c.V1 = 1;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Ori(3, 0, 1, c.V1, temp_v1_6_73);
                }
                // Each field address is rebuilt as 0x801D0000 plus a field constant plus the
                // record offset; 10932 is field +0, and the later constants 10934 to 10942 step
                // through fields +2 to +10.
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                uint oldAt_6 = c.At;
                c.At = c.At + (uint)10932;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(1, 1, (short)10932, c.At, oldAt_6);
                }
                uint old_at_8_76 = c.At;
                uint old_v0_17_66_17_76 = c.V0;
                c.At = old_at_8_76 + old_v0_17_66_17_76;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 2, c.At, old_at_8_76, old_v0_17_66_17_76);
                }
                ps.WriteU16(c.At, (ushort)c.V1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(3, c.At, c.V1);
                }
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                uint oldAt_7 = c.At;
                c.At = c.At + (uint)10940;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(1, 1, (short)10940, c.At, oldAt_7);
                }
                uint old_at_10_79 = c.At;
                uint old_v0_17_66_18_79 = c.V0;
                c.At = old_at_10_79 + old_v0_17_66_18_79;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 2, c.At, old_at_10_79, old_v0_17_66_18_79);
                }
                // Fields +8 and +10 receive the low halves of the unmodified A1 and A2 saved in T0
                // and T1.
                ps.WriteU16(c.At, (ushort)c.T0);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(8, c.At, c.T0);
                }
                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Lui(1, c.At);
                }
                uint oldAt_8 = c.At;
                c.At = c.At + (uint)10942;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Addi(1, 1, (short)10942, c.At, oldAt_8);
                }
                uint old_at_12_82 = c.At;
                uint old_v0_17_66_19_82 = c.V0;
                c.At = old_at_12_82 + old_v0_17_66_19_82;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Add(1, 1, 2, c.At, old_at_12_82, old_v0_17_66_19_82);
                }
                ps.WriteU16(c.At, (ushort)c.T1);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sh(9, c.At, c.T1);
                }
                uint oldA3_88 = c.A3;
                // V1 = sext16(A3), the threshold that the distance between A1 and A2 is compared
                // against.
                c.V0 = (uint)(c.A3 << 16);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(2, 7, 16, c.V0, oldA3_88);
                }
                uint oldV0_90 = c.V0;
                c.V1 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sra(3, 2, 16, c.V1, oldV0_90);
                }
                uint old_a1_6_94 = c.A1;
                uint old_a2_6_98 = c.A2;
                // V0 ends as 1 when |A1 - A2| < sext16(A3), taking the positive difference in
                // either branch; in the negative branch the second Slt overwrites the first. Both
                // values are halfwords, so the difference fits in an int. A3 of zero or below
                // never passes, so it always leads to the division by A3 further down. Example: A1
                // = 10, A2 = 40, A3 = 60 gives distance 30, which is below 60, so V0 = 1.
                c.V0 = old_a1_6_94 - old_a2_6_98;
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sub(2, 5, 6, c.V0, old_a1_6_94, old_a2_6_98);
                }
                if ((int)c.V0 < 0)
                {
                    uint old_v0_18_103_109 = c.V0;
                    uint old_v1_18_110_109 = c.V1;
                    c.V0 = (int)old_v0_18_103_109 < (int)old_v1_18_110_109 ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_18_103_109, old_v1_18_110_109);
                    }
                    uint old_a2_7_149 = c.A2;
                    uint old_a1_7_157 = c.A1;
                    c.V0 = old_a2_7_149 - old_a1_7_157;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(2, 6, 5, c.V0, old_a2_7_149, old_a1_7_157);
                    }
                    uint old_v0_20_163 = c.V0;
                    uint old_v1_20_170 = c.V1;
                    c.V0 = (int)old_v0_20_163 < (int)old_v1_20_170 ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_20_163, old_v1_20_170);
                    }
                }
                else
                {
                    uint old_v0_19_118_123 = c.V0;
                    uint old_v1_19_125_123 = c.V1;
                    c.V0 = (int)old_v0_19_118_123 < (int)old_v1_19_125_123 ? 1u : 0u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Slt(2, 2, 3, c.V0, old_v0_19_118_123, old_v1_19_125_123);
                    }
                }
                uint oldT2_131 = c.T2;
                // A0 = A3 << 16 is done for both branches; the first branch completes the sign
                // extension, the second replaces A0 entirely.
                c.A0 = (uint)(c.T2 << 16);
                if (Pgxp.CpuTracking)
                {
                    PgxpCpu.Sll(4, 10, 16, c.A0, oldT2_131);
                }
                // Distance below A3: this branch computes A3 / (A1 - A2), truncated toward zero,
                // stores it in fields +4 and +6, and sets field +2 to 1.
                if (c.V0 != 0)
                {
                    uint oldA0_188 = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(4, 4, 16, c.A0, oldA0_188);
                    }
                    uint oldT0_195 = c.T0;
                    c.V1 = (uint)(c.T0 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(3, 8, 16, c.V1, oldT0_195);
                    }
                    uint oldV1_197 = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_197);
                    }
                    uint oldT1_202 = c.T1;
                    c.V0 = (uint)(c.T1 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 9, 16, c.V0, oldT1_202);
                    }
                    uint oldV0_204 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(2, 2, 16, c.V0, oldV0_204);
                    }
                    uint old_v1_26_204_209 = c.V1;
                    uint old_v0_26_211_209 = c.V0;
                    c.V1 = old_v1_26_204_209 - old_v0_26_211_209;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(3, 3, 2, c.V1, old_v1_26_204_209, old_v0_26_211_209);
                    }
                    // Emulates the MIPS DIV. A zero divisor leaves LO and HI unchanged, and
                    // 0x80000000 / -1 gives LO = 0x80000000, HI = 0 rather than the .NET overflow
                    // exception. C# division truncates toward zero in the same way as the
                    // hardware.
                    uint base_208_218 = c.A0;
                    uint divisor_212_218 = c.V1;
                    if (divisor_212_218 != 0u)
                    {
                        if (base_208_218 == 0x80000000u && divisor_212_218 == 0xFFFFFFFFu)
                        {
                            c.LO = base_208_218;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)base_208_218 / (int)divisor_212_218);
                            c.HI = (uint)((int)base_208_218 % (int)divisor_212_218);
                        }
                    }
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Div(4, 3, c.HI, c.LO, base_208_218, divisor_212_218, true);
                    }
                    // Divide checks: Bios.Break on a zero divisor, or on -1 with a dividend of
                    // 0x80000000. On this path the divisor A1 - A2 is nonzero because the equal
                    // case has already returned, and the dividend is a sign-extended halfword, so
                    // neither check can fire.
                    if (c.V1 == 0u)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(1, c.At);
                    }
                    if (c.V1 != c.At)
                    {
                        c.At = 0x80000000u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(1, c.At);
                        }
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(1, c.At);
                        }
                        if (c.A0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    // Only the quotient is used; HI is ignored. With A1 = 10, A2 = 40, A3 = 60
                    // this is 60 / -30 = -2.
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(4, c.A0, c.LO);
                    }
                    uint oldT3_223 = c.T3;
                    // The 52 * index offset is recomputed from the copy in T3, because V0, V1 and
                    // A0 were reused for the comparison and the division.
                    c.V1 = (uint)(c.T3 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(3, 11, 16, c.V1, oldT3_223);
                    }
                    uint oldV1_225 = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_225);
                    }
                    uint oldV1_230 = c.V1;
                    c.V0 = (uint)(c.V1 << 1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 3, 1, c.V0, oldV1_230);
                    }
                    uint old_v0_47_66_68 = c.V0;
                    uint old_v1_47_74_68_48 = c.V1;
                    c.V0 = old_v0_47_66_68 + old_v1_47_74_68_48;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 3, c.V0, old_v0_47_66_68, old_v1_47_74_68_48);
                    }
                    uint oldV0_235 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_235);
                    }
                    uint old_v0_47_83_82_84 = c.V0;
                    uint old_v1_47_74_68_85 = c.V1;
                    c.V0 = old_v0_47_83_82_84 + old_v1_47_74_68_85;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 3, c.V0, old_v0_47_83_82_84, old_v1_47_74_68_85);
                    }
                    uint oldV0_237 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_237);
                    }
                    uint temp_v1_51 = 0;
                    // Field +2 gets 1, and fields +4 and +6 both get the quotient's low halfword;
                    // in the example both hold 0xFFFE.
                    c.V1 = 1;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Ori(3, 0, 1, c.V1, temp_v1_51);
                    }
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                    uint oldAt_51 = c.At;
                    c.At = c.At + (uint)10934;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(1, 1, (short)10934, c.At, oldAt_51);
                    }
                    uint old_at_50_54 = c.At;
                    uint old_v0_47_94_52_54 = c.V0;
                    c.At = old_at_50_54 + old_v0_47_94_52_54;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 2, c.At, old_at_50_54, old_v0_47_94_52_54);
                    }
                    ps.WriteU16(c.At, (ushort)c.V1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sh(3, c.At, c.V1);
                    }
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                    uint oldAt_54 = c.At;
                    c.At = c.At + (uint)10936;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(1, 1, (short)10936, c.At, oldAt_54);
                    }
                    uint old_at_52_57 = c.At;
                    uint old_v0_47_94_53_57 = c.V0;
                    c.At = old_at_52_57 + old_v0_47_94_53_57;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 2, c.At, old_at_52_57, old_v0_47_94_53_57);
                    }
                    ps.WriteU16(c.At, (ushort)c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sh(4, c.At, c.A0);
                    }
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                    uint oldAt_56 = c.At;
                    c.At = c.At + (uint)10938;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(1, 1, (short)10938, c.At, oldAt_56);
                    }
                    uint old_at_54_59 = c.At;
                    uint old_v0_47_94_55_59 = c.V0;
                    c.At = old_at_54_59 + old_v0_47_94_55_59;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 2, c.At, old_at_54_59, old_v0_47_94_55_59);
                    }
                    ps.WriteU16(c.At, (ushort)c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sh(4, c.At, c.A0);
                    }
                    // Returns with V0 holding the record offset, A0 the quotient and V1 = 1.
                    return;
                }
                else
                {
                    // Distance at least A3: this branch divides A1 - A2 by sext16(A3). Example: A1
                    // = 100, A2 = 40, A3 = 20 gives a distance of 60, which is not below 20, so
                    // the result is 60 / 20 = 3.
                    uint oldT0_144 = c.T0;
                    c.A0 = (uint)(c.T0 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(4, 8, 16, c.A0, oldT0_144);
                    }
                    uint oldA0_254 = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(4, 4, 16, c.A0, oldA0_254);
                    }
                    uint oldT1_264 = c.T1;
                    c.V0 = (uint)(c.T1 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 9, 16, c.V0, oldT1_264);
                    }
                    uint oldV0_266 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(2, 2, 16, c.V0, oldV0_266);
                    }
                    uint old_a0_274_275 = c.A0;
                    uint old_v0_274_282_275 = c.V0;
                    c.A0 = old_a0_274_275 - old_v0_274_282_275;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sub(4, 4, 2, c.A0, old_a0_274_275, old_v0_274_282_275);
                    }
                    uint oldT2_285 = c.T2;
                    c.V0 = (uint)(c.T2 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 10, 16, c.V0, oldT2_285);
                    }
                    uint oldV0_287 = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(2, 2, 16, c.V0, oldV0_287);
                    }
                    // Same DIV emulation, but here the divisor is A3. A3 = 0 reaches this branch
                    // and triggers Bios.Break, with LO still holding its earlier contents. The -1
                    // check cannot fire, because the dividend is a difference of two halfwords.
                    uint base_278_293 = c.A0;
                    uint divisor_286_293 = c.V0;
                    if (divisor_286_293 != 0u)
                    {
                        if (base_278_293 == 0x80000000u && divisor_286_293 == 0xFFFFFFFFu)
                        {
                            c.LO = base_278_293;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)base_278_293 / (int)divisor_286_293);
                            c.HI = (uint)((int)base_278_293 % (int)divisor_286_293);
                        }
                    }
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Div(4, 2, c.HI, c.LO, base_278_293, divisor_286_293, true);
                    }
                    if (c.V0 == 0u)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Const(1, c.At);
                    }
                    if (c.V0 != c.At)
                    {
                        c.At = 0x80000000u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(1, c.At);
                        }
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (Pgxp.CpuTracking)
                        {
                            PgxpCpu.Lui(1, c.At);
                        }
                        if (c.A0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    // A0 takes the quotient, which is 3 in the example above.
                    c.A0 = c.LO;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Mflo(4, c.A0, c.LO);
                    }
                    // The offset is recomputed from T3 as in the other branch, because A0 and V0
                    // were consumed by the division.
                    uint oldT3_298 = c.T3;
                    c.V1 = (uint)(c.T3 << 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(3, 11, 16, c.V1, oldT3_298);
                    }
                    uint oldV1_300 = c.V1;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sra(3, 3, 16, c.V1, oldV1_300);
                    }
                    uint oldV1_305 = c.V1;
                    c.V0 = (uint)(c.V1 << 1);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 3, 1, c.V0, oldV1_305);
                    }
                    uint old_v0_65_70_128 = c.V0;
                    uint old_v1_137_143_128 = c.V1;
                    c.V0 = old_v0_65_70_128 + old_v1_137_143_128;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 3, c.V0, old_v0_65_70_128, old_v1_137_143_128);
                    }
                    uint oldV0_310 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_310);
                    }
                    uint old_v0_65_86_149_152 = c.V0;
                    uint old_v1_137_143_129 = c.V1;
                    c.V0 = old_v0_65_86_149_152 + old_v1_137_143_129;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(2, 2, 3, c.V0, old_v0_65_86_149_152, old_v1_137_143_129);
                    }
                    uint oldV0_312 = c.V0;
                    c.V0 = (uint)(c.V0 << 2);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sll(2, 2, 2, c.V0, oldV0_312);
                    }
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                    uint oldAt_136 = c.At;
                    c.At = c.At + (uint)10936;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(1, 1, (short)10936, c.At, oldAt_136);
                    }
                    uint old_at_90_154 = c.At;
                    uint old_v0_65_95_137_159 = c.V0;
                    c.At = old_at_90_154 + old_v0_65_95_137_159;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 2, c.At, old_at_90_154, old_v0_65_95_137_159);
                    }
                    // Field +4 is cleared and field +2 gets the quotient, the reverse of the other
                    // branch. Field +0 already holds 1 from before the split, and field +6 is left
                    // as it was.
                    ps.WriteU16(c.At, 0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sh(0, c.At, 0);
                    }
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Lui(1, c.At);
                    }
                    uint oldAt_149 = c.At;
                    c.At = c.At + (uint)10934;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Addi(1, 1, (short)10934, c.At, oldAt_149);
                    }
                    uint old_at_100_164 = c.At;
                    uint old_v0_66_70_210_171 = c.V0;
                    c.At = old_at_100_164 + old_v0_66_70_210_171;
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Add(1, 1, 2, c.At, old_at_100_164, old_v0_66_70_210_171);
                    }
                    ps.WriteU16(c.At, (ushort)c.A0);
                    if (Pgxp.CpuTracking)
                    {
                        PgxpCpu.Sh(4, c.At, c.A0);
                    }
                }
            }
            // Reached only from the distance-at-least-A3 path, since the other two paths return
            // earlier. V0 holds the record offset, A0 the quotient and T2 = A3.
            return;
        }
    }
}
