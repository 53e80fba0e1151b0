/*
 * Returns 1 in V0 when every checked component of a vector, transformed by one or two matrices in
 * a caller-supplied record, comes out above zero, and returns 0 as soon as one does not. The
 * record pointer arrives in A0 and the vector pointer in A1, and both are kept in the callee-saved
 * S0 and S1 so they survive the calls to ApplyMatrixLV. Each call writes a three-word result into
 * a scratch area at SP+16 inside this routine's 48-byte frame, and each word is then added to a
 * word held in the record 20 bytes past the matrix that was used. A count byte at record offset 4
 * sets how many components of the second matrix are tested: none below 4, one at 4, two at 5, all
 * three at 6 or more. Each register step is mirrored into the PGXP tracker, but only while its
 * CpuTracking flag is set.
 */
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801512AC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        var ram = (PSMemory)m;
        // Records entry into the routine under its guest address, 0x801512AC.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801512ACu);
        // The __p temporaries capture a source value before its register is overwritten, so each
        // PGXP call receives the old operand alongside the new result; for example, __p keeps the
        // entry SP after SP has been lowered.
        uint __p, __p2, __p3, __p4, __p5, __p6, __p7, __p8, __p9, __p10, __p11, __p12, __p13, __p14, __p15, __p16, __p17, __p18, __p19, __p20, __p21, __p22, __p23, __p24, __p25, __p26, __p27, __p28, __p29, __p30, __p31, __p32, __p33, __p34, __p35, __p36, __p37, __p38, __p39, __p40, __p41;
        __p = c.SP;
        // Frame layout: words at SP+16, +20 and +24 receive the transformed vector, and SP+32, +36
        // and +40 hold the saved S0, S1 and RA.
        c.SP = c.SP - 48;
        // PGXP arguments are the destination and source register numbers (29 is SP), the
        // immediate, the new value and the old source value.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-48), c.SP, __p); }
        ram.WriteU32(c.SP + 32, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 32, c.S0); }
        // From here on, S0 is the record base for every field read below.
        c.S0 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0); }
        ram.WriteU32(c.SP + 36, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 36, c.S1); }
        // The vector pointer is kept in S1 because A1 is not callee-saved, and the second
        // transform needs it again.
        c.S1 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 5, c.S1); }
        __p2 = c.S0;
        // The first matrix starts 16 bytes into the record.
        c.A0 = c.S0 + 16;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)16), c.A0, __p2); }
        ram.WriteU32(c.SP + 40, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 40, c.RA); }
        __p3 = c.SP;
        c.A2 = c.SP + 16;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)16), c.A2, __p3); }
        // Sets RA to 0x801512D0, the value a guest jal at this point would leave; it is restored
        // from the stack before returning.
        c.RA = 2148864720;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        // Under the libgte convention, this multiplies the matrix at A0 by the vector at A1 and
        // writes three words to A2 (SP+16). No translation is added, which is why the record words
        // are added afterwards.
        ApplyMatrixLV(c, m);
        // Record+36 is 20 bytes past the first matrix, where the libgte MATRIX layout keeps its
        // translation, so the sum below is the fully transformed x.
        __p4 = c.S0 + 36;
        c.V0 = ram.ReadU32(__p4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, __p4, c.V0); }
        __p5 = c.SP + 16;
        c.V1 = ram.ReadU32(__p5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __p5, c.V1); }
        __p6 = c.V0;
        __p7 = c.V1;
        // The addition wraps as uint and the test reads it as int, so a sum such as 0x7FFFFFFF + 1
        // turns negative and fails.
        c.V0 = __p6 + __p7;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __p6, __p7); }
        // The test is <= 0, so a sum of exactly 0 also fails and makes the result 0.
        if ((int)c.V0 <= 0) {
            c.V0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
        } else {
            c.V0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
            // y is checked the same way: translation at record+40 plus the second scratch word.
            __p8 = c.S0 + 40;
            c.V0 = ram.ReadU32(__p8);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, __p8, c.V0); }
            __p9 = c.SP + 20;
            c.V1 = ram.ReadU32(__p9);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __p9, c.V1); }
            __p10 = c.V0;
            __p11 = c.V1;
            c.V0 = __p10 + __p11;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __p10, __p11); }
            if ((int)c.V0 <= 0) {
                c.V0 = 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
            } else {
                c.V0 = 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                // z is checked the same way: translation at record+44 plus the third scratch word.
                __p12 = c.S0 + 44;
                c.V0 = ram.ReadU32(__p12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, __p12, c.V0); }
                __p13 = c.SP + 24;
                c.V1 = ram.ReadU32(__p13);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __p13, c.V1); }
                __p14 = c.V0;
                __p15 = c.V1;
                c.V0 = __p14 + __p15;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __p14, __p15); }
                if ((int)c.V0 <= 0) {
                    c.V0 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                } else {
                    c.V0 = 0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                    // The count byte at record+4 is read unsigned, so it lies in 0..255.
                    c.V0 = ram.ReadU8(c.S0 + 4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                    __p16 = c.V0;
                    // The comparison is unsigned; for example, a count of 3 gives 1 here, so the
                    // routine returns 1 after checking only the first matrix.
                    c.V0 = ((uint)c.V0 < 4U) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)4), c.V0, __p16); }
                    if (c.V0 != 0) {
                        __p17 = 0;
                        // All three first-matrix components were positive and the count is below
                        // 4, so the result is 1.
                        c.V0 = 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p17); }
                    } else {
                        __p18 = 0;
                        c.V0 = 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p18); }
                        __p19 = c.S0;
                        // The second matrix starts at record+48, so its translation words sit at
                        // +68, +72 and +76. The output again goes to SP+16, overwriting the first
                        // results, which are no longer needed.
                        c.A0 = c.S0 + 48;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 16, unchecked((short)48), c.A0, __p19); }
                        // A1 is reloaded from S1 because the first call is not relied on to leave
                        // A1 intact.
                        c.A1 = c.S1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 17, c.A1); }
                        __p20 = c.SP;
                        c.A2 = c.SP + 16;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, unchecked((short)16), c.A2, __p20); }
                        // 0x8015133C, the guest return point for the second call.
                        c.RA = 2148864828;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                        ApplyMatrixLV(c, m);
                        // The first component of the second transform is checked against its
                        // translation at record+68.
                        __p21 = c.S0 + 68;
                        c.V0 = ram.ReadU32(__p21);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, __p21, c.V0); }
                        __p22 = c.SP + 16;
                        c.V1 = ram.ReadU32(__p22);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __p22, c.V1); }
                        __p23 = c.V0;
                        __p24 = c.V1;
                        c.V0 = __p23 + __p24;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __p23, __p24); }
                        // As before, a wrapped or zero sum counts as a failure and makes the
                        // result 0.
                        if ((int)c.V0 <= 0) {
                            c.V0 = 0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                        } else {
                            c.V0 = 0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                            // The count byte is read again from memory instead of being reused
                            // from a register.
                            c.V0 = ram.ReadU8(c.S0 + 4);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                            __p25 = c.V0;
                            // A count of exactly 4 gives 1 here, so only x of the second matrix is
                            // tested.
                            c.V0 = ((uint)c.V0 < 5U) ? 1u : 0u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)5), c.V0, __p25); }
                            if (c.V0 != 0) {
                                __p26 = 0;
                                c.V0 = 1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p26); }
                            } else {
                                __p27 = 0;
                                c.V0 = 1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p27); }
                                // The second component is checked against its translation at
                                // record+72.
                                __p28 = c.S0 + 72;
                                c.V0 = ram.ReadU32(__p28);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, __p28, c.V0); }
                                __p29 = c.SP + 20;
                                c.V1 = ram.ReadU32(__p29);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __p29, c.V1); }
                                __p30 = c.V0;
                                __p31 = c.V1;
                                c.V0 = __p30 + __p31;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __p30, __p31); }
                                if ((int)c.V0 <= 0) {
                                    c.V0 = 0;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                                } else {
                                    c.V0 = 0;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                                    // Reached only when the count is 5 or more.
                                    c.V0 = ram.ReadU8(c.S0 + 4);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2); }
                                    __p32 = c.V0;
                                    // A count of 5 stops after the second component of the second
                                    // matrix.
                                    c.V0 = ((uint)c.V0 < 6U) ? 1u : 0u;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)6), c.V0, __p32); }
                                    if (c.V0 != 0) {
                                        __p33 = 0;
                                        c.V0 = 1;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p33); }
                                    } else {
                                        __p34 = 0;
                                        c.V0 = 1;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p34); }
                                        // Counts of 6 and above also test the third component
                                        // against its translation at record+76.
                                        __p35 = c.S0 + 76;
                                        c.V0 = ram.ReadU32(__p35);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, __p35, c.V0); }
                                        __p36 = c.SP + 24;
                                        c.V1 = ram.ReadU32(__p36);
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, __p36, c.V1); }
                                        __p37 = c.V0;
                                        __p38 = c.V1;
                                        c.V0 = __p37 + __p38;
                                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, __p37, __p38); }
                                        // The final test is written the other way round: a
                                        // positive sum gives 1 and anything else gives 0.
                                        if ((int)c.V0 > 0) {
                                            __p39 = 0;
                                            c.V0 = 1;
                                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p39); }
                                        } else {
                                            __p40 = 0;
                                            c.V0 = 1;
                                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)1), c.V0, __p40); }
                                            // The last sum was zero or negative, so the result is
                                            // 0.
                                            c.V0 = 0;
                                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0); }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Restores RA, S1 and S0 from the slots written at entry, so the caller sees them
        // unchanged. V0 is not touched here and still holds the result.
        c.RA = ram.ReadU32(c.SP + 40);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, c.SP + 40, c.RA); }
        c.S1 = ram.ReadU32(c.SP + 36);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, c.SP + 36, c.S1); }
        c.S0 = ram.ReadU32(c.SP + 32);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, c.SP + 32, c.S0); }
        __p41 = c.SP;
        // Releases the frame, returning SP to its value on entry.
        c.SP = c.SP + 48;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, __p41); }
        // The only output is V0, which is 0 or 1. The scratch words below the old SP still hold
        // the last transform results.
        return;
}
}
}
