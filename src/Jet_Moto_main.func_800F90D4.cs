/*
 * Configures a two-entry set of buffer environments when the third argument is below 2, and
 * otherwise only calls func_800E2664 with a fixed address. On the main path it records the first
 * two arguments in per-index word tables and reads a 96-byte record chosen by the second argument.
 * It uses that record to fill two pairs of structures inside the block the first argument points
 * to, and applies a screen distance and a half-size geometry offset. It copies three global values
 * into both filled structures and fills empty pointer slots with the result of func_800FB1CC. It
 * then links those slots and calls func_800F937C. Registers live in CpuContext under MIPS names,
 * and each Pgxp call mirrors the operation just before it.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Inputs arrive in A0 (base of the block that is filled in), A1 (record index) and A2 (slot
    /// index). They are copied into S0, S7 and FP because every nested call may overwrite A0 to A3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F90D4
        (CpuContext c, IMemory m)
    {
        // The explicit cast throws InvalidCastException if the IMemory passed in is not a
        // PSMemory.
        var mem = (PSMemory)m;
        // Records entry into this routine under its own address, so traces line up with the
        // routine name.
        ExecutionTrace.Enter(0x800F90D4);
        // Each t_ temporary keeps an operand's value from before the operation so the matching
        // Pgxp call can see both old and new values.
        uint t_2148503764 = c.SP;
        // Adding 0xFFFFFFC0 wraps around to subtract 64, which opens a 64-byte frame. SP+16 is the
        // outgoing fifth-argument slot, and SP+24 to SP+60 hold the saved registers.
        c.SP = c.SP + unchecked((uint)0xFFFFFFC0);
        // Pgxp calls use MIPS register numbers: 29 is SP, 16 to 23 are S0 to S7, 30 is FP, 31 is
        // RA, and 4 to 7 are A0 to A3.
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, t_2148503764);
        // Callee-saved registers are stored before they are reused. The epilogue reloads each one
        // from the same slot.
        mem.WriteU32((uint)(c.SP + 24), (uint)(c.S0));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(16, c.SP + 24, c.S0);
        c.S0 = (uint)(c.A0);
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32((uint)(c.SP + 52), (uint)(c.S7));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(23, c.SP + 52, c.S7);
        c.S7 = (uint)(c.A1);
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(23, 5, c.S7);
        mem.WriteU32((uint)(c.SP + 56), (uint)(c.FP));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(30, c.SP + 56, c.FP);
        c.FP = (uint)(c.A2);
        if (Pgxp.CpuTracking)
            PgxpCpu.Move(30, 6, c.FP);
        uint t_2148503776 = c.FP;
        // This is a signed test, so FP 0 and 1 give 1, FP 2 gives 0, and any negative FP also
        // gives 1 and takes the main path.
        c.V0 = ((int)(c.FP) < 2 ? 1U : 0U);
        if (Pgxp.CpuTracking)
            PgxpCpu.Slti(2, 30, (short)2, c.V0, t_2148503776);
        mem.WriteU32((uint)(c.SP + 60), (uint)(c.RA));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(31, c.SP + 60, c.RA);
        mem.WriteU32((uint)(c.SP + 48), (uint)(c.S6));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(22, c.SP + 48, c.S6);
        mem.WriteU32((uint)(c.SP + 44), (uint)(c.S5));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(21, c.SP + 44, c.S5);
        mem.WriteU32((uint)(c.SP + 40), (uint)(c.S4));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(20, c.SP + 40, c.S4);
        mem.WriteU32((uint)(c.SP + 36), (uint)(c.S3));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(19, c.SP + 36, c.S3);
        mem.WriteU32((uint)(c.SP + 32), (uint)(c.S2));
        if (Pgxp.CpuTracking)
            PgxpCpu.Sw(18, c.SP + 32, c.S2);
        // Only the saves of S0 and S2 to S7, FP and RA come before this branch. S1 is saved
        // separately in each arm.
        if (c.V0 != 0)
        {
            // S1 goes to SP+28 here and in the else arm, so the shared reload of S1 at the end is
            // valid on both paths.
            mem.WriteU32((uint)(c.SP + 28), (uint)(c.S1));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 28, c.S1);
            uint t_2148503836 = c.S0;
            // A0 is set this early as the first argument to func_800EACEC. Nothing between here
            // and that call changes it.
            c.A0 = unchecked(c.S0 + 16U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(4, 16, (short)16, c.A0, t_2148503836);
            // This base and the later ones at -17656 and -17664 lie 8 bytes apart, forming three
            // consecutive two-word tables indexed by FP.
            c.V0 = 2149384192;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148503844 = c.V0;
            c.V0 = unchecked(c.V0 - 17648U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(2, 2, (short)-17648, c.V0, t_2148503844);
            uint t_2148503848 = c.FP;
            // FP times 4 turns the slot index into a word offset: FP 1 gives 4.
            c.V1 = (uint)(c.FP << 2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(3, 30, 2, c.V1, t_2148503848);
            uint t_2148503852 = c.V1;
            uint t_2148503856 = c.V0;
            c.V0 = unchecked(t_2148503852 + t_2148503856);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(2, 3, 2, c.V0, t_2148503852, t_2148503856);
            // Records the second argument in the first table at the slot for FP.
            mem.WriteU32((uint)(c.V0), (uint)(c.S7));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(23, c.V0, c.S7);
            c.V0 = 2149384192;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148503860 = c.V0;
            c.V0 = unchecked(c.V0 - 17656U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(2, 2, (short)-17656, c.V0, t_2148503860);
            uint t_2148503862 = c.V1;
            uint t_2148503864 = c.V0;
            // V1 still holds FP*4, so the same slot is addressed in the second table.
            c.V1 = unchecked(t_2148503862 + t_2148503864);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(3, 3, 2, c.V1, t_2148503862, t_2148503864);
            uint t_2148503868 = c.S7;
            // These steps compute S7*96 as (S7*2+S7)<<5. For example, S7 2 gives 4, then 6, then
            // 192, which selects the third 96-byte record.
            c.V0 = (uint)(c.S7 << 1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 23, 1, c.V0, t_2148503868);
            uint t_2148503872 = c.V0;
            uint t_2148503876 = c.S7;
            c.V0 = unchecked(t_2148503872 + t_2148503876);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(2, 2, 23, c.V0, t_2148503872, t_2148503876);
            uint t_2148503880 = c.V0;
            c.V0 = (uint)(c.V0 << 5);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 5, c.V0, t_2148503880);
            // Records the block pointer in the second table at the same slot.
            mem.WriteU32((uint)(c.V1), (uint)(c.S0));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(16, c.V1, c.S0);
            // Each load adds S7*96 to the same base constant. Measured from the record start at
            // base minus 6084, the fields read are +0 (screen distance), +8 to S1, +12 to S6, +16
            // to S4, +20 to S5, +24 to S2 and +28 to S3.
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148503888 = c.At;
            uint t_2148503892 = c.V0;
            c.At = unchecked(t_2148503888 + t_2148503892);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148503888, t_2148503892);
            uint t_2148503900 = (uint)(c.At - 6068U);
            c.S4 = mem.ReadU32(t_2148503900);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(20, t_2148503900, c.S4);
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148503904 = c.At;
            uint t_2148503908 = c.V0;
            c.At = unchecked(t_2148503904 + t_2148503908);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148503904, t_2148503908);
            uint t_2148503916 = (uint)(c.At - 6064U);
            c.S5 = mem.ReadU32(t_2148503916);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(21, t_2148503916, c.S5);
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148503920 = c.At;
            uint t_2148503924 = c.V0;
            c.At = unchecked(t_2148503920 + t_2148503924);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148503920, t_2148503924);
            uint t_2148503932 = (uint)(c.At - 6060U);
            c.S2 = mem.ReadU32(t_2148503932);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(18, t_2148503932, c.S2);
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148503936 = c.At;
            uint t_2148503940 = c.V0;
            c.At = unchecked(t_2148503936 + t_2148503940);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148503936, t_2148503940);
            uint t_2148503948 = (uint)(c.At - 6056U);
            c.S3 = mem.ReadU32(t_2148503948);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(19, t_2148503948, c.S3);
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148503952 = c.At;
            uint t_2148503956 = c.V0;
            c.At = unchecked(t_2148503952 + t_2148503956);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148503952, t_2148503956);
            uint t_2148503964 = (uint)(c.At - 6076U);
            c.S1 = mem.ReadU32(t_2148503964);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(17, t_2148503964, c.S1);
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148503968 = c.At;
            uint t_2148503972 = c.V0;
            c.At = unchecked(t_2148503968 + t_2148503972);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148503968, t_2148503972);
            uint t_2148503980 = (uint)(c.At - 6072U);
            c.S6 = mem.ReadU32(t_2148503980);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(22, t_2148503980, c.S6);
            // The call receives S0+16 with the arguments S2, S3 and S4. S5 goes in SP+16 as the
            // fifth argument, following the MIPS o32 convention.
            c.A1 = (uint)(c.S2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 18, c.A1);
            c.A2 = (uint)(c.S3);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(6, 19, c.A2);
            c.A3 = (uint)(c.S4);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(7, 20, c.A3);
            mem.WriteU32((uint)(c.SP + 16), (uint)(c.S5));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(21, c.SP + 16, c.S5);
            c.RA = 2148503996;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_800EACEC(c, m);
            uint t_2148504000 = c.S0;
            // The second structure, at S0+236, is passed 0, 0, S1, and S6 through the stack slot.
            c.A0 = unchecked(c.S0 + 236U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(4, 16, (short)236, c.A0, t_2148504000);
            c.A1 = (uint)(0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 0, c.A1);
            c.A2 = (uint)(0);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(6, 0, c.A2);
            c.A3 = (uint)(c.S1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(7, 17, c.A3);
            mem.WriteU32((uint)(c.SP + 16), (uint)(c.S6));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(22, c.SP + 16, c.S6);
            c.RA = 2148504020;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            SetDefDispEnv(c, m);
            uint t_2148504033 = 0;
            // The 640 is built with ori from the zero register, which gives a plain constant with
            // the upper bits clear.
            c.V0 = (uint)(640U | unchecked(0U));
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, (ushort)640, c.V0, t_2148504033);
            // The record's S1 field decides whether the second pair is placed side by side with
            // the first. When it equals 640, both pairs start at horizontal position 0.
            if (c.S1 == c.V0)
            {
                uint t_2148504052 = c.S0;
                c.A0 = unchecked(c.S0 + 144U);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 16, (short)144, c.A0, t_2148504052);
                // The structure at S0+144 gets the same four values as the first call, with no
                // horizontal shift.
                c.A1 = (uint)(c.S2);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(5, 18, c.A1);
                c.A2 = (uint)(c.S3);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(6, 19, c.A2);
                c.A3 = (uint)(c.S4);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(7, 20, c.A3);
                mem.WriteU32((uint)(c.SP + 16), (uint)(c.S5));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(21, c.SP + 16, c.S5);
                c.RA = 2148504052;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                func_800EACEC(c, m);
                uint t_2148504056 = c.S0;
                c.A0 = unchecked(c.S0 + 108U);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 16, (short)108, c.A0, t_2148504056);
                c.A1 = (uint)(0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(5, 0, c.A1);
                c.A2 = (uint)(0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(6, 0, c.A2);
                uint t_2148504069 = 0;
                // A3 is 640, which equals S1 in this arm, so both arms pass S1 as the fourth
                // argument to the shared call below.
                c.A3 = (uint)(640U | unchecked(0U));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Ori(7, 0, (ushort)640, c.A3, t_2148504069);
            }
            else
            {
                // This is the side-by-side case. The structure at S0+144 is shifted right by S1.
                uint t_2148504043 = c.S0;
                c.A0 = unchecked(c.S0 + 144U);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 16, (short)144, c.A0, t_2148504043);
                uint t_2148504082 = c.S2;
                uint t_2148504086 = c.S1;
                // For example, S2 0 and S1 320 give a horizontal start of 320 for the second draw
                // call.
                c.A1 = unchecked(t_2148504082 + t_2148504086);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Add(5, 18, 17, c.A1, t_2148504082, t_2148504086);
                c.A2 = (uint)(c.S3);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(6, 19, c.A2);
                c.A3 = (uint)(c.S4);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(7, 20, c.A3);
                mem.WriteU32((uint)(c.SP + 16), (uint)(c.S5));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(21, c.SP + 16, c.S5);
                c.RA = 2148504092;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                func_800EACEC(c, m);
                uint t_2148504096 = c.S0;
                c.A0 = unchecked(c.S0 + 108U);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Addi(4, 16, (short)108, c.A0, t_2148504096);
                // The structure at S0+108 starts at S1 with width S1. For example, S1 320 gives x
                // 320 and width 320.
                c.A1 = (uint)(c.S1);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(5, 17, c.A1);
                c.A2 = (uint)(0);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(6, 0, c.A2);
                c.A3 = (uint)(c.A1);
                if (Pgxp.CpuTracking)
                    PgxpCpu.Move(7, 5, c.A3);
            }
            // Both arms finish here. The fifth argument is S6 again, and A0 to A3 were set inside
            // the arm just taken.
            mem.WriteU32((uint)(c.SP + 16), (uint)(c.S6));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(22, c.SP + 16, c.S6);
            c.RA = 2148504116;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            SetDefDispEnv(c, m);
            uint t_2148504142 = c.S7;
            // V0 was overwritten by the calls above, so the S7*96 record offset is rebuilt.
            c.V0 = (uint)(c.S7 << 1);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 23, 1, c.V0, t_2148504142);
            uint t_2148504146 = c.V0;
            uint t_2148504150 = c.S7;
            c.V0 = unchecked(t_2148504146 + t_2148504150);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(2, 2, 23, c.V0, t_2148504146, t_2148504150);
            uint t_2148504154 = c.V0;
            c.V0 = (uint)(c.V0 << 5);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(2, 2, 5, c.V0, t_2148504154);
            c.At = 2148990976;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(1, c.At);
            uint t_2148504156 = c.At;
            uint t_2148504160 = c.V0;
            c.At = unchecked(t_2148504156 + t_2148504160);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(1, 1, 2, c.At, t_2148504156, t_2148504160);
            uint t_2148504164 = (uint)(c.At - 6084U);
            // Record field +0 becomes the only argument to SetGeomScreen.
            c.A0 = mem.ReadU32(t_2148504164);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(4, t_2148504164, c.A0);
            c.RA = 2148504148;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            SetGeomScreen(c, m);
            uint t_2148504153 = c.S4;
            // Adding the sign bit and then shifting right arithmetically halves the value,
            // rounding toward zero. For example, 320 gives 160, and -5 gives -4 then -2.
            c.A0 = (uint)(c.S4 >> (31 & 31));
            if (Pgxp.CpuTracking)
                PgxpCpu.Srl(4, 20, 31, c.A0, t_2148504153);
            uint t_2148504157 = c.S4;
            uint t_2148504161 = c.A0;
            c.A0 = unchecked(t_2148504157 + t_2148504161);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(4, 20, 4, c.A0, t_2148504157, t_2148504161);
            uint t_2148504165 = c.A0;
            c.A0 = (uint)(((int)(c.A0)) >> (1 & 31));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(4, 4, 1, c.A0, t_2148504165);
            uint t_2148504169 = c.S5;
            // S5 is halved the same way to give the second offset argument.
            c.A1 = (uint)(c.S5 >> (31 & 31));
            if (Pgxp.CpuTracking)
                PgxpCpu.Srl(5, 21, 31, c.A1, t_2148504169);
            uint t_2148504173 = c.S5;
            uint t_2148504177 = c.A1;
            c.A1 = unchecked(t_2148504173 + t_2148504177);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(5, 21, 5, c.A1, t_2148504173, t_2148504177);
            uint t_2148504181 = c.A1;
            c.A1 = (uint)(((int)(c.A1)) >> (1 & 31));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sra(5, 5, 1, c.A1, t_2148504181);
            c.RA = 2148504176;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            SetGeomOffset(c, m);
            uint t_2148504188 = 0;
            // V0 holds the byte value 1 for the two stores below.
            c.V0 = (uint)(1U | unchecked(0U));
            if (Pgxp.CpuTracking)
                PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t_2148504188);
            c.V1 = 2149449728;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(3, c.V1);
            uint t_2148504196 = c.V1;
            // V1 points at three consecutive global words, at +0, +4 and +8. They are copied into
            // both structures.
            c.V1 = unchecked(c.V1 + 21208U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(3, 3, (short)21208, c.V1, t_2148504196);
            // Offsets 40 and 168 are +24 inside the structures at S0+16 and S0+144. The zero
            // stores at 38 and 166 are their +22.
            mem.WriteU8((uint)(c.S0 + 40), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 40, c.V0);
            mem.WriteU8((uint)(c.S0 + 168), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 168, c.V0);
            mem.WriteU8((uint)(c.S0 + 38), (byte)(0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 38, 0);
            mem.WriteU8((uint)(c.S0 + 166), (byte)(0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 166, 0);
            uint t_2148504208 = c.V1;
            // Each word read is stored as a byte, so only its low 8 bits reach +25, +26 and +27 of
            // the first structure.
            c.V0 = mem.ReadU32(t_2148504208);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504208, c.V0);
            mem.WriteU8((uint)(c.S0 + 41), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 41, c.V0);
            // The next address is rebuilt from the upper constant rather than from V1, giving the
            // word 4 bytes after V1.
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148504212 = unchecked(c.V0 + 21212U);
            c.V0 = mem.ReadU32(t_2148504212);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504212, c.V0);
            mem.WriteU8((uint)(c.S0 + 42), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 42, c.V0);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148504216 = unchecked(c.V0 + 21216U);
            c.V0 = mem.ReadU32(t_2148504216);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504216, c.V0);
            mem.WriteU8((uint)(c.S0 + 43), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 43, c.V0);
            // V1 still points at the first global word because no call has run since it was set.
            // The same three values go to +25 to +27 of the structure at S0+144.
            uint t_2148504219 = c.V1;
            c.V0 = mem.ReadU32(t_2148504219);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504219, c.V0);
            mem.WriteU8((uint)(c.S0 + 169), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 169, c.V0);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148504223 = unchecked(c.V0 + 21212U);
            c.V0 = mem.ReadU32(t_2148504223);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504223, c.V0);
            mem.WriteU8((uint)(c.S0 + 170), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 170, c.V0);
            c.V0 = 2149449728;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148504227 = unchecked(c.V0 + 21216U);
            c.V0 = mem.ReadU32(t_2148504227);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504227, c.V0);
            mem.WriteU8((uint)(c.S0 + 171), (byte)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.InvalidateMem(c.S0 + 171, c.V0);
            // This GP-relative word is checked for zero. When it is empty, it is filled from
            // func_800FB1CC.
            uint t_2148504232 = unchecked(c.GP + 1764U);
            c.V0 = mem.ReadU32(t_2148504232);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504232, c.V0);
            if (c.V0 == 0)
            {
                c.RA = 2148504316;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                // The result returned in V0 is stored unchecked. A zero result leaves the slot
                // empty, so a later call repeats this step.
                func_800FB1CC(c, m);
                mem.WriteU32((uint)(c.GP + 1764), (uint)(c.V0));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.GP + 1764, c.V0);
            }
            c.V0 = 2149384192;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(2, c.V0);
            uint t_2148504332 = c.V0;
            c.V0 = unchecked(c.V0 - 17664U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(2, 2, (short)-17664, c.V0, t_2148504332);
            uint t_2148504336 = c.FP;
            c.V1 = (uint)(c.FP << 2);
            if (Pgxp.CpuTracking)
                PgxpCpu.Sll(3, 30, 2, c.V1, t_2148504336);
            uint t_2148504340 = c.V1;
            uint t_2148504344 = c.V0;
            // S0 is reused to hold the address of the third table's slot for FP. The block pointer
            // is not needed after the byte stores above.
            c.S0 = unchecked(t_2148504340 + t_2148504344);
            if (Pgxp.CpuTracking)
                PgxpCpu.Add(16, 3, 2, c.S0, t_2148504340, t_2148504344);
            uint t_2148504348 = c.S0;
            c.V0 = mem.ReadU32(t_2148504348);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504348, c.V0);
            // The per-slot word gets the same fill-if-zero treatment as the GP-relative one.
            if (c.V0 == 0)
            {
                c.RA = 2148504360;
                if (Pgxp.CpuTracking)
                    PgxpCpu.Const(31, c.RA);
                func_800FB1CC(c, m);
                mem.WriteU32((uint)(c.S0), (uint)(c.V0));
                if (Pgxp.CpuTracking)
                    PgxpCpu.Sw(2, c.S0, c.V0);
            }
            // The slot is reloaded because the branch above may have just written it.
            uint t_2148504364 = c.S0;
            c.V1 = mem.ReadU32(t_2148504364);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(3, t_2148504364, c.V1);
            uint t_2148504368 = unchecked(c.GP + 1764U);
            c.V0 = mem.ReadU32(t_2148504368);
            if (Pgxp.CpuTracking)
                PgxpCpu.Lw(2, t_2148504368, c.V0);
            c.A0 = (uint)(c.S7);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(4, 23, c.A0);
            c.A1 = (uint)(c.FP);
            if (Pgxp.CpuTracking)
                PgxpCpu.Move(5, 30, c.A1);
            // The GP-relative value is stored at offset 16 of the per-slot object before the call
            // below runs.
            mem.WriteU32((uint)(c.V1 + 16), (uint)(c.V0));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(2, c.V1 + 16, c.V0);
            c.RA = 2148504392;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            // func_800F937C receives the second and third arguments of this routine, taken from S7
            // and FP.
            func_800F937C(c, m);
        }
        else
        {
            mem.WriteU32((uint)(c.SP + 28), (uint)(c.S1));
            if (Pgxp.CpuTracking)
                PgxpCpu.Sw(17, c.SP + 28, c.S1);
            // For an index of 2 or more, the single argument is a fixed address formed as an upper
            // constant minus 5268.
            c.A0 = 2148401152;
            if (Pgxp.CpuTracking)
                PgxpCpu.Lui(4, c.A0);
            uint t_2148503816 = c.A0;
            c.A0 = unchecked(c.A0 - 5268U);
            if (Pgxp.CpuTracking)
                PgxpCpu.Addi(4, 4, (short)-5268, c.A0, t_2148503816);
            c.RA = 2148503844;
            if (Pgxp.CpuTracking)
                PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
        }
        // Every path reaches this epilogue. It reloads RA, FP and S0 to S7 from the slots written
        // earlier, so the caller sees them unchanged.
        uint t_2148504396 = c.SP + 60;
        c.RA = mem.ReadU32(t_2148504396);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(31, t_2148504396, c.RA);
        uint t_2148504400 = c.SP + 56;
        c.FP = mem.ReadU32(t_2148504400);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(30, t_2148504400, c.FP);
        uint t_2148504404 = c.SP + 52;
        c.S7 = mem.ReadU32(t_2148504404);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(23, t_2148504404, c.S7);
        uint t_2148504408 = c.SP + 48;
        c.S6 = mem.ReadU32(t_2148504408);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(22, t_2148504408, c.S6);
        uint t_2148504412 = c.SP + 44;
        c.S5 = mem.ReadU32(t_2148504412);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(21, t_2148504412, c.S5);
        uint t_2148504416 = c.SP + 40;
        c.S4 = mem.ReadU32(t_2148504416);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(20, t_2148504416, c.S4);
        uint t_2148504420 = c.SP + 36;
        c.S3 = mem.ReadU32(t_2148504420);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(19, t_2148504420, c.S3);
        uint t_2148504424 = c.SP + 32;
        c.S2 = mem.ReadU32(t_2148504424);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(18, t_2148504424, c.S2);
        uint t_2148504428 = c.SP + 28;
        c.S1 = mem.ReadU32(t_2148504428);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(17, t_2148504428, c.S1);
        uint t_2148504432 = c.SP + 24;
        c.S0 = mem.ReadU32(t_2148504432);
        if (Pgxp.CpuTracking)
            PgxpCpu.Lw(16, t_2148504432, c.S0);
        uint t_2148504434 = c.SP;
        // Adding 64 releases the frame opened at entry and restores the caller's SP.
        c.SP = c.SP + 64;
        if (Pgxp.CpuTracking)
            PgxpCpu.Addi(29, 29, (short)64, c.SP, t_2148504434);
    }

}
