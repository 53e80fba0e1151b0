/*
 * Splits three values into a clamped set of fields and passes two of them to func_8011A0D4, with
 * the incoming A0 as the first argument. The incoming A1 is spilled to its home slot and given to
 * func_801415FC (with 60) and func_8014167C (with 10). The words those calls leave on the stack
 * are copied into scratch slots, and func_801415D0 is then called on three stack addresses. The
 * first result is used as is, the second is reduced mod 60 and the third mod 10, each through
 * multiply-by-reciprocal arithmetic, and a first result of 100 or more forces the fields to 99, 59
 * and 9. The second func_8011A0D4 call gets A0+212 and ten times the mod-60 field plus the mod-10
 * field.
 */
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013575C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        // The cast gives the body PSMemory's word reads and writes; the original m is still what
        // each callee receives.
        var ps = (RecompOne.Runtime.Memory.PSMemory)m;
        // 2148751196 is 0x8013575C, this function's guest address, recorded in the execution trace
        // on entry.
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148751196u);
        var old_sp = c.SP;
        // Opens a 64-byte frame: 0x10 and 0x18 receive callee output, 0x20 and 0x24 hold copied
        // words, 0x28 to 0x38 save S0 to S3 and RA, and the epilogue must add back exactly 64.
        c.SP = c.SP - 64u;
        // Each guarded call after a step mirrors it into PGXP CPU tracking using MIPS register
        // numbers (29 is SP, 31 is RA, 4 to 7 are A0 to A3, 16 to 19 are S0 to S3), and runs only
        // while tracking is on.
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, old_sp); }
        ps.WriteU32(c.SP + 0x34u, c.S3);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 0x34u, c.S3); }
        // A0 is kept in S3 because both func_8011A0D4 calls need it after four intervening calls.
        c.S3 = c.A0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 4, c.S3); }
        uint var_sp = c.SP;
        c.A0 = c.SP + 0x10u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, var_sp); }
        uint var_zero = 0u;
        // func_801415FC gets A0 = SP+0x10, A2 = 60 and the caller's A1 untouched.
        c.A2 = 0x3cu;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)60), c.A2, var_zero); }
        ps.WriteU32(c.SP + 0x38u, c.RA);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 0x38u, c.RA); }
        ps.WriteU32(c.SP + 0x30u, c.S2);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 0x30u, c.S2); }
        ps.WriteU32(c.SP + 0x2cu, c.S1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 0x2cu, c.S1); }
        ps.WriteU32(c.SP + 0x28u, c.S0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 0x28u, c.S0); }
        // A1 goes to SP+0x44, the slot just above this frame, so it can be reloaded after the
        // first call and its address passed later.
        ps.WriteU32(c.SP + 0x44u, c.A1);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.SP + 0x44u, c.A1); }
        // RA is set to the guest address after each call site, as a jal would leave it; the
        // caller's RA was saved at SP+0x38 first.
        c.RA = 0x80135788u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        func_801415FC(c, m);

        var_sp = c.SP + 0x10u;
        // Copies the word func_801415FC left at SP+0x10 into SP+0x20, the address later given to
        // func_801415D0.
        c.V0 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, var_sp, c.V0); }
        ps.WriteU32(c.SP + 0x20u, c.V0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x20u, c.V0); }
        var_sp = c.SP + 0x44u;
        // Reloaded from the stack because func_801415FC may have changed A1; func_8014167C gets
        // the original value, SP+0x18 and 10.
        c.A1 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, var_sp, c.A1); }
        var_sp = c.SP;
        c.A0 = c.SP + 0x18u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)24), c.A0, var_sp); }
        c.A2 = 0xau;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)10), c.A2, var_zero); }
        c.RA = 0x801357A4u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        func_8014167C(c, m);
        var_sp = c.SP + 0x18u;
        // The SP+0x18 word is copied to SP+0x24, then SP+0x20 is passed; this first func_801415D0
        // result is kept in S2 as the first field.
        c.V0 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, var_sp, c.V0); }
        var_sp = c.SP;
        c.A0 = c.SP + 0x20u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)32), c.A0, var_sp); }
        ps.WriteU32(c.SP + 0x24u, c.V0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 0x24u, c.V0); }
        c.RA = 0x801357B4u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        func_801415D0(c, m);
        c.S2 = c.V0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 2, c.S2); }

        var_sp = c.SP;
        // Passes the address of the spilled A1 slot; the V0 result is split mod 60 below.
        c.A0 = c.SP + 0x44u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)68), c.A0, var_sp); }
        c.RA = 0x801357C0u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        func_801415D0(c, m);
        // 0x88888889 is a reciprocal of 60 scaled by 2^37; because it is negative as an int, V0 is
        // added back to HI before the right shift by 5, and subtracting the sign bit then gives
        // V0/60 truncated toward zero.
        c.V1 = 2290614272u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
        uint old_v1 = c.V1;
        c.V1 = c.V1 | 0x8889u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, unchecked((ushort)34953), c.V1, old_v1); }

        uint multiplicand = c.V0;
        uint multiplier = c.V1;
        // Signed 64-bit product split into HI and LO as MIPS mult does; only HI is used.
        var result = (long)(int)multiplicand * (long)(int)multiplier;
        c.LO = (uint)result;
        c.HI = (uint)(result >> 32);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 3, c.HI, c.LO, multiplicand, multiplier, true); }
        uint var_after_HI, var_after_LO;
        var_sp = c.SP;
        // A0 for the next func_801415D0 call is set here; none of the division steps before that
        // call read A0.
        c.A0 = c.SP + 0x24u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)36), c.A0, var_sp); }
        var_after_LO = c.V0;
        // A1 is -1 for negative V0 and 0 otherwise; subtracting it turns the floor from the shift
        // into truncation toward zero.
        c.A1 = (uint)((int)c.V0 >> 31);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 2, 31, c.A1, var_after_LO); }
        c.A3 = c.HI;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(7, c.A3, c.HI); }
        var_after_HI = c.A3;
        var_after_LO = c.V0;
        c.V1 = var_after_HI + var_after_LO;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 7, 2, c.V1, var_after_HI, var_after_LO); }
        var_after_HI = c.V1;
        c.V1 = (uint)((int)c.V1 >> 5);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 3, 5, c.V1, var_after_HI); }
        uint old_a1 = c.A1;
        // Example V0 = 125: HI is -59, plus 125 is 66, shifted right by 5 is 2, so S1 = 2; for V0
        // = -125, HI 58 minus 125 is -67, which shifts to -3, and minus -1 gives -2.
        c.S1 = c.V1 - old_a1;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(17, 3, 5, c.S1, c.V1, old_a1); }

        var_after_LO = c.S1;
        // 15*S1 is built as (S1<<4)-S1, then times 4 for 60*S1; S1 becomes V0 - 60*quotient, so
        // 125 leaves 5 and -125 leaves -5.
        c.V1 = c.S1 << 4;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 17, 4, c.V1, var_after_LO); }
        var_after_HI = c.V1;
        var_after_LO = c.S1;
        c.V1 = var_after_HI - var_after_LO;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 17, c.V1, var_after_HI, var_after_LO); }
        var_after_LO = c.V1;
        c.V1 = c.V1 << 2;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, var_after_LO); }
        uint old_v0 = c.V0;
        var_after_LO = c.V1;
        c.S1 = old_v0 - var_after_LO;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(17, 2, 3, c.S1, old_v0, var_after_LO); }
        c.RA = 0x801357F8u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        // Called with A0 = SP+0x24, set before the division; this result is split mod 10.
        func_801415D0(c, m);
        // 0x66666667 is a reciprocal of 10 scaled by 2^34; HI shifted right by 2 minus the sign
        // bit of V0 gives V0/10 toward zero, e.g. 37 gives HI 14, then 3.
        c.V1 = 1717960704u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1); }
        uint old_v12 = c.V1;
        c.V1 = c.V1 | 0x6667u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, unchecked((ushort)26215), c.V1, old_v12); }

        uint multiplicand_2 = c.V0;
        uint multiplier_2 = c.V1;
        var result_2 = (long)(int)multiplicand_2 * (long)(int)multiplier_2;
        c.LO = (uint)result_2;
        c.HI = (uint)(result_2 >> 32);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 3, c.HI, c.LO, multiplicand_2, multiplier_2, true); }
        var_after_LO = c.V0;
        c.V1 = (uint)((int)c.V0 >> 31);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 2, 31, c.V1, var_after_LO); }
        c.A3 = c.HI;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(7, c.A3, c.HI); }
        var_after_LO = c.A3;
        c.A0 = (uint)((int)c.A3 >> 2);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 7, 2, c.A0, var_after_LO); }
        var_after_LO = c.A0;
        var_after_HI = c.V1;
        c.S0 = var_after_LO - var_after_HI;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(16, 4, 3, c.S0, var_after_LO, var_after_HI); }
        var_after_LO = c.S0;
        // 10*quotient is built as ((q<<2)+q)<<1; S0 = V0 - 10q, so 37 leaves 7.
        c.V1 = c.S0 << 2;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 16, 2, c.V1, var_after_LO); }
        var_after_HI = c.V1;
        var_after_LO = c.S0;
        c.V1 = var_after_HI + var_after_LO;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 16, c.V1, var_after_HI, var_after_LO); }
        var_after_LO = c.V1;
        c.V1 = c.V1 << 1;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 1, c.V1, var_after_LO); }
        uint old_v02 = c.V0;
        var_after_LO = c.V1;
        c.S0 = old_v02 - var_after_LO;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sub(16, 2, 3, c.S0, old_v02, var_after_LO); }
        var_after_LO = c.S2;
        // Signed test: any S2 below 100, negative values included, passes all three fields through
        // unchanged.
        c.V0 = (uint)((int)c.S2 < 100 ? 1 : 0);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 18, unchecked((short)100), c.V0, var_after_LO); }
        if (c.V0 != 0u) {
            c.A0 = c.S3;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, c.A0); }
        } else {
            c.A0 = c.S3;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, c.A0); }
            // At 100 or more, all three fields are set to 99, 59 and 9, whatever remainders were
            // computed.
            c.S2 = 0x63u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(18, 0, unchecked((ushort)99), c.S2, var_zero); }
            c.S1 = 0x3bu;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, unchecked((ushort)59), c.S1, var_zero); }
            c.S0 = 9u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, unchecked((ushort)9), c.S0, var_zero); }
        }

        c.A1 = c.S2;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 18, c.A1); }
        c.RA = 0x80135844u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        // First call: A0 is the incoming A0, A1 the first field.
        func_8011A0D4(c, m);
        var var_s3 = c.S3;
        // Second call takes the incoming A0 plus 212.
        c.A0 = c.S3 + 212u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 19, unchecked((short)212), c.A0, var_s3); }
        var var_s1 = c.S1;
        // A1 = 10*S1 + S0, built as ((S1<<2)+S1)<<1 then plus S0; with 5 and 7 it is 57, and in
        // the clamped case 599.
        c.A1 = c.S1 << 2;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 17, 2, c.A1, var_s1); }
        var old_a1_after = c.A1;
        var old_s1_after = c.S1;
        c.A1 = old_a1_after + old_s1_after;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 5, 17, c.A1, old_a1_after, old_s1_after); }
        uint old_a1_after2 = c.A1;
        c.A1 = c.A1 << 1;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 5, 1, c.A1, old_a1_after2); }
        uint old_a1_after3 = c.A1;
        uint var_s0 = c.S0;
        c.A1 = old_a1_after3 + var_s0;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Add(5, 5, 16, c.A1, old_a1_after3, var_s0); }
        c.RA = 0x8013585Cu;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
        func_8011A0D4(c, m);
        var_sp = c.SP + 56u;
        // Restores RA and S0 to S3 from the slots written on entry, then releases the 64-byte
        // frame so SP matches its value on entry.
        c.RA = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, var_sp, c.RA); }
        var_sp = c.SP + 52u;
        c.S3 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, var_sp, c.S3); }
        var_sp = c.SP + 48u;
        c.S2 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, var_sp, c.S2); }
        var_sp = c.SP + 44u;
        c.S1 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, var_sp, c.S1); }
        var_sp = c.SP + 40u;
        c.S0 = ps.ReadU32(var_sp);
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, var_sp, c.S0); }
        var cs_after = c.SP;
        c.SP = c.SP + 64u;
        if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) { RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)64), c.SP, cs_after); }
        return;
    }
}
