/*
 * Takes an object address in A0, loads the record address from its word at +0x3C into S0, writes
 * fixed halfword triples into that record, and calls func_8010A6B0 with a frame buffer at SP+0x18
 * and the per-axis difference between the record's words +0xA8..+0xB0 and the object's words
 * +0x80..+0x88. Two slots in that buffer, each used only when its flag word equals 1, become a
 * vector scaled in 12-bit fixed point and a negated vector; an unflagged slot gets a zero scaled
 * vector. The larger of the two scaled z values is added to the record's +0xB0 word, and the
 * negated vectors are averaged. The z gap between the slots goes through ratan2 to give a negated
 * angle at +0xA0, and RotMatrixYXZ is then called with +0xA0 and +0x80. Every emulated step is
 * also reported to PgxpCpu while Pgxp.CpuTracking is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012BA08(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is some other IMemory; this body reads and
            // writes through mem, while callees are handed the original m.
            PSMemory mem = (PSMemory)m;

            // Records entry under this routine's own guest address; the body makes no matching
            // exit call.
            ExecutionTrace.Enter(0x8012BA08u);

            uint d760_old_sp = c.SP;
            // Opens a 0x208-byte frame. Its layout: 0x10 holds the fifth call argument, 0x18
            // starts the buffer handed to func_8010A6B0, 0x1A0..0x1A8 hold the difference vector,
            // 0x1B0..0x1F8 hold results, and 0x200/0x204 hold the saved S0/RA.
            c.SP = c.SP - 0x208;
            // PGXP calls use MIPS register numbers (29 SP, 31 RA, 16 S0, 2 V0, 3 V1, 4 to 7 A0 to
            // A3, 0 zero) and are passed values that have already been computed, so the guarded
            // call always comes after the step it mirrors.
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, -520, c.SP, d760_old_sp); }

            // RA and S0 are saved because S0 is repurposed below and each call site overwrites RA;
            // both are reloaded from these slots before the frame is popped.
            mem.WriteU32(c.SP + 0x204, c.RA);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x204, c.RA); }

            mem.WriteU32(c.SP + 0x200, c.S0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x200, c.S0); }

            // S0 is the record every later field access goes through, and the code after the calls
            // depends on it still holding this address.
            c.S0 = mem.ReadU32(c.A0 + 0x3C);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.A0 + 0x3C, c.S0); }

            c.V0 = 0x40u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 64, c.V0, 0); }

            // Fills the triple at +0xB8 with (0, 64, -64).
            mem.WriteU16(c.S0 + 0xB8, 0x0000);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.S0 + 0xB8, 0x00000000u); }

            mem.WriteU16(c.S0 + 0xBA, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0xBA, c.V0); }

            // 0xFFFFFFC0 is -64; the ushort casts below keep 0xFFC0, which is -64 as a signed
            // halfword.
            c.V0 = 0xFFFFFFC0u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }

            mem.WriteU16(c.S0 + 0xBC, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0xBC, c.V0); }

            // Fills the triple at +0xC0 with (0, -64, -64); the halfwords at +0xBE and +0xC6 are
            // left as they were.
            mem.WriteU16(c.S0 + 0xC0, 0x0000);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.S0 + 0xC0, 0x00000000u); }

            mem.WriteU16(c.S0 + 0xC2, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0xC2, c.V0); }

            mem.WriteU16(c.S0 + 0xC4, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0xC4, c.V0); }

            c.V0 = mem.ReadU32(c.S0 + 0xA8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 0xA8, c.V0); }

            c.V1 = mem.ReadU32(c.A0 + 0x80);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A0 + 0x80, c.V1); }

            // x difference = record +0xA8 minus object +0x80, with 32-bit wraparound; for example
            // 1000 - 1500 gives -500 (0xFFFFFE0C) at SP+0x1A0.
            uint d760_550_prod_x = c.V0;
            c.V0 = d760_550_prod_x - c.V1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, d760_550_prod_x, c.V1); }

            mem.WriteU32(c.SP + 0x1A0, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1A0, c.V0); }

            c.V0 = mem.ReadU32(c.S0 + 0xAC);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 0xAC, c.V0); }

            c.V1 = mem.ReadU32(c.A0 + 0x84);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A0 + 0x84, c.V1); }

            // A1 points func_8010A6B0 at the frame buffer; after the call the slot words at
            // 0x1C..0x2C and 0x3C..0x4C are read from it.
            c.A1 = c.SP + 0x18;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 29, 24, c.A1, c.SP); }

            // y difference = record +0xAC minus object +0x84, stored at SP+0x1A4.
            uint d760_584_prod_y = c.V0;
            c.V0 = d760_584_prod_y - c.V1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, d760_584_prod_y, c.V1); }

            mem.WriteU32(c.SP + 0x1A4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1A4, c.V0); }

            c.V0 = mem.ReadU32(c.S0 + 0xB0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 0xB0, c.V0); }

            c.V1 = mem.ReadU32(c.A0 + 0x88);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.A0 + 0x88, c.V1); }

            // Third and fourth arguments are the constant 1 and record +0x80; RotMatrixYXZ later
            // gets the same +0x80 address in A1.
            c.A2 = 0x1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(6, 0, 1, c.A2, 0); }

            c.A3 = c.S0 + 0x80;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(7, 16, 128, c.A3, c.S0); }

            // A0 is switched to the record only after the last read through the object address
            // (+0x88 just above); moving this earlier would make that read come from the record.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }

            // z difference = record +0xB0 minus object +0x88, stored at SP+0x1A8 to complete the
            // vector.
            uint d760_616_prod_z = c.V0;
            c.V0 = d760_616_prod_z - c.V1;
            if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 2, 3, c.V0, d760_616_prod_z, c.V1); }

            mem.WriteU32(c.SP + 0x1A8, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1A8, c.V0); }

            // The record's +0xB4 word is set to 2 before the call.
            c.V0 = 0x2u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 2, c.V0, 0); }

            mem.WriteU32(c.S0 + 0xB4, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 0xB4, c.V0); }

            // Under the MIPS o32 convention the first four arguments go in A0 to A3 and the fifth
            // is stored at SP+0x10, here the address of the difference vector at SP+0x1A0.
            c.V0 = c.SP + 0x1A0;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 29, 416, c.V0, c.SP); }

            mem.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x10, c.V0); }

            // RA gets the guest address of the next instruction, as a jal would set it; control
            // still returns here through the C# call.
            c.RA = 0x8012BA90u;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }

            func_8010A6B0(c, m);

            // The first slot is used only when its flag word at SP+0x1C equals exactly 1; any
            // other value leads to the zero-filled branch.
            c.V1 = mem.ReadU32(c.SP + 0x1C);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0x1C, c.V1); }

            c.V0 = 0x1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0); }

            if (c.V1 == c.V0) {
                c.V0 = mem.ReadU32(c.SP + 0x2C);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 0x2C, c.V0); }

                c.A3 = mem.ReadU32(c.SP + 0x20);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.SP + 0x20, c.A3); }

                // V1 = -(SP+0x2C) with wraparound, and it is reused as the factor for all three
                // products; 0x80000000 negates to itself.
                uint d1032_neg_x = 0u;
                uint d1032_t2 = c.V0;
                c.V1 = d1032_neg_x - d1032_t2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 0, 2, c.V1, d1032_neg_x, d1032_t2); }

                uint d1032_prod_hi_32_x = c.V1;
                uint d1032_prod_lo_32_y = c.A3;
                // A signed 32x32 multiply fills HI:LO as MIPS MULT does, but only LO is read, so
                // any part of the product beyond 32 bits is dropped.
                long d1032_x_prod_y = (long)(int)d1032_prod_hi_32_x * (long)(int)d1032_prod_lo_32_y;
                c.LO = (uint)d1032_x_prod_y;
                c.HI = (uint)(d1032_x_prod_y >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 7, c.HI, c.LO, d1032_prod_hi_32_x, d1032_prod_lo_32_y, true); }

                c.V0 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }

                // Adding 0xFFF to a negative product before the arithmetic shift by 12 makes the
                // shift round toward zero rather than down: -5000 + 4095 = -905, and -905 >> 12 =
                // -1, while -5000 >> 12 would give -2.
                if (((int)c.V0 < 0)) {
                    uint d1032_hi_32_test_ge_0 = c.V0;
                    c.V0 = c.V0 + 0xFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 4095, c.V0, d1032_hi_32_test_ge_0); }
                }

                // The y product is issued before the adjusted x product is shifted, so LO now
                // holds y while V0 still holds the x numerator.
                c.A2 = mem.ReadU32(c.SP + 0x24);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.SP + 0x24, c.A2); }

                uint d1032_sra_test_num = c.V1;
                uint d1032_prod_hi_32_y = c.A2;
                long d1032_y_prod_y = (long)(int)d1032_sra_test_num * (long)(int)d1032_prod_hi_32_y;
                c.LO = (uint)d1032_y_prod_y;
                c.HI = (uint)(d1032_y_prod_y >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 6, c.HI, c.LO, d1032_sra_test_num, d1032_prod_hi_32_y, true); }

                uint d1032_sx_rounded_numerator = c.V0;
                // x result = the product divided by 4096, rounded toward zero; with SP+0x2C = 2048
                // and SP+0x20 = 100 the product is -204800 and the result is -50, stored at
                // SP+0x1B0.
                c.V0 = (uint)((int)c.V0 >> 12);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, d1032_sx_rounded_numerator); }

                mem.WriteU32(c.SP + 0x1B0, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1B0, c.V0); }

                c.A0 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }

                // Gives the y product the same round-toward-zero adjustment before its shift.
                if (((int)c.A0 < 0)) {
                    uint d1032_rounded_hi_32_test_ge_0 = c.A0;
                    c.A0 = c.A0 + 0xFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 4095, c.A0, d1032_rounded_hi_32_test_ge_0); }
                }

                c.A1 = mem.ReadU32(c.SP + 0x28);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.SP + 0x28, c.A1); }

                uint d1032_rounded_test_den = c.V1;
                uint d1032_prod_hi_32_z = c.A1;
                long d1032_z_prod_y = (long)(int)d1032_rounded_test_den * (long)(int)d1032_prod_hi_32_z;
                c.LO = (uint)d1032_z_prod_y;
                c.HI = (uint)(d1032_z_prod_y >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 5, c.HI, c.LO, d1032_rounded_test_den, d1032_prod_hi_32_z, true); }

                uint d1032_sy_rounded_numerator = c.A0;
                // y result goes to SP+0x1B4; the z multiply has already been issued.
                c.V0 = (uint)((int)c.A0 >> 12);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 4, 12, c.V0, d1032_sy_rounded_numerator); }

                mem.WriteU32(c.SP + 0x1B4, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1B4, c.V0); }

                c.V1 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }

                // Both branches yield the z product divided by 4096 and rounded toward zero; in
                // the negative branch, the first shift into V0 is overwritten by the shift of the
                // 0xFFF-adjusted value.
                if (((int)c.V1 >= 0)) {
                    uint d1032_prod_hi_32_ge_0 = c.V1;
                    c.V0 = (uint)((int)c.V1 >> 12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 3, 12, c.V0, d1032_prod_hi_32_ge_0); }
                } else {
                    uint d1032_prod_hi_32_lt_0 = c.V1;
                    c.V0 = (uint)((int)c.V1 >> 12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 3, 12, c.V0, d1032_prod_hi_32_lt_0); }

                    uint d1032_prod_rounding_lt_0 = c.V1;
                    c.V1 = c.V1 + 0xFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 4095, c.V1, d1032_prod_rounding_lt_0); }

                    uint d1032_sz_rounded_numerator = c.V1;
                    c.V0 = (uint)((int)c.V1 >> 12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 3, 12, c.V0, d1032_sz_rounded_numerator); }
                }

                // This z result at SP+0x1B8 is compared against the second slot's at both the max
                // step and the ratan2 test.
                mem.WriteU32(c.SP + 0x1B8, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1B8, c.V0); }

                // The unscaled slot vector is negated into SP+0x1D8..0x1E0; for example a word of
                // 100 at SP+0x20 gives -100.
                c.V0 = 0x0u;
                uint d1032_origin_neg_x = c.A3;
                c.V0 = c.V0 - d1032_origin_neg_x;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 7, c.V0, 0x00000000u, d1032_origin_neg_x); }

                mem.WriteU32(c.SP + 0x1D8, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1D8, c.V0); }

                c.V0 = 0x0u;
                uint d1032_origin_neg_y = c.A2;
                c.V0 = c.V0 - d1032_origin_neg_y;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 6, c.V0, 0x00000000u, d1032_origin_neg_y); }

                mem.WriteU32(c.SP + 0x1DC, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1DC, c.V0); }

                c.V0 = 0x0u;
                uint d1032_origin_neg_z = c.A1;
                c.V0 = c.V0 - d1032_origin_neg_z;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 5, c.V0, 0x00000000u, d1032_origin_neg_z); }

                mem.WriteU32(c.SP + 0x1E0, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1E0, c.V0); }
            } else {
                mem.WriteU32(c.SP + 0x1B0, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1B0, 0x00000000u); }

                mem.WriteU32(c.SP + 0x1B4, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1B4, 0x00000000u); }

                mem.WriteU32(c.SP + 0x1B8, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1B8, 0x00000000u); }
            }

            // The second slot sits 32 bytes after the first (flag at 0x3C, vector at 0x40..0x48,
            // factor at 0x4C) and goes through the same steps.
            c.V1 = mem.ReadU32(c.SP + 0x3C);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0x3C, c.V1); }

            c.V0 = 0x1u;
            if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, 1, c.V0, 0); }

            if (c.V1 == c.V0) {
                c.V0 = mem.ReadU32(c.SP + 0x4C);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 0x4C, c.V0); }

                c.A3 = mem.ReadU32(c.SP + 0x40);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.SP + 0x40, c.A3); }

                // Negates the second slot's factor; the three products below use it with the same
                // round-toward-zero divide by 4096.
                uint d13c_neg_x = 0u;
                uint d13c_t2 = c.V0;
                c.V1 = d13c_neg_x - d13c_t2;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(3, 0, 2, c.V1, d13c_neg_x, d13c_t2); }

                uint d13c_prod_hi_32_x = c.V1;
                uint d13c_prod_lo_32_y = c.A3;
                long d13c_x_prod_y = (long)(int)d13c_prod_hi_32_x * (long)(int)d13c_prod_lo_32_y;
                c.LO = (uint)d13c_x_prod_y;
                c.HI = (uint)(d13c_x_prod_y >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 7, c.HI, c.LO, d13c_prod_hi_32_x, d13c_prod_lo_32_y, true); }

                c.V0 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(2, c.V0, c.LO); }

                if (((int)c.V0 < 0)) {
                    uint d13c_hi_32_test_ge_0 = c.V0;
                    c.V0 = c.V0 + 0xFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, 4095, c.V0, d13c_hi_32_test_ge_0); }
                }

                c.A2 = mem.ReadU32(c.SP + 0x44);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.SP + 0x44, c.A2); }

                uint d13c_sra_test_num = c.V1;
                uint d13c_prod_hi_32_y = c.A2;
                long d13c_y_prod_y = (long)(int)d13c_sra_test_num * (long)(int)d13c_prod_hi_32_y;
                c.LO = (uint)d13c_y_prod_y;
                c.HI = (uint)(d13c_y_prod_y >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 6, c.HI, c.LO, d13c_sra_test_num, d13c_prod_hi_32_y, true); }

                uint d13c_sx_rounded_numerator = c.V0;
                c.V0 = (uint)((int)c.V0 >> 12);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 12, c.V0, d13c_sx_rounded_numerator); }

                // Second slot's scaled x goes to SP+0x1BC, followed by y at 0x1C0 and z at 0x1C4.
                mem.WriteU32(c.SP + 0x1BC, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1BC, c.V0); }

                c.A0 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(4, c.A0, c.LO); }

                if (((int)c.A0 < 0)) {
                    uint d13c_rounded_hi_32_test_ge_0 = c.A0;
                    c.A0 = c.A0 + 0xFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, 4095, c.A0, d13c_rounded_hi_32_test_ge_0); }
                }

                c.A1 = mem.ReadU32(c.SP + 0x48);
                if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.SP + 0x48, c.A1); }

                uint d13c_rounded_test_den = c.V1;
                uint d13c_prod_hi_32_z = c.A1;
                long d13c_z_prod_y = (long)(int)d13c_rounded_test_den * (long)(int)d13c_prod_hi_32_z;
                c.LO = (uint)d13c_z_prod_y;
                c.HI = (uint)(d13c_z_prod_y >> 32);
                if (Pgxp.CpuTracking) { PgxpCpu.Mult(3, 5, c.HI, c.LO, d13c_rounded_test_den, d13c_prod_hi_32_z, true); }

                uint d13c_sy_rounded_numerator = c.A0;
                c.V0 = (uint)((int)c.A0 >> 12);
                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 4, 12, c.V0, d13c_sy_rounded_numerator); }

                mem.WriteU32(c.SP + 0x1C0, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1C0, c.V0); }

                c.V1 = c.LO;
                if (Pgxp.CpuTracking) { PgxpCpu.Mflo(3, c.V1, c.LO); }

                // As in the first slot, both branches leave the z product rounded toward zero in
                // V0.
                if (((int)c.V1 >= 0)) {
                    uint d13c_prod_hi_32_ge_0 = c.V1;
                    c.V0 = (uint)((int)c.V1 >> 12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 3, 12, c.V0, d13c_prod_hi_32_ge_0); }
                } else {
                    uint d13c_prod_hi_32_lt_0 = c.V1;
                    c.V0 = (uint)((int)c.V1 >> 12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 3, 12, c.V0, d13c_prod_hi_32_lt_0); }

                    uint d13c_prod_rounding_lt_0 = c.V1;
                    c.V1 = c.V1 + 0xFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, 4095, c.V1, d13c_prod_rounding_lt_0); }

                    uint d13c_sz_rounded_numerator = c.V1;
                    c.V0 = (uint)((int)c.V1 >> 12);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 3, 12, c.V0, d13c_sz_rounded_numerator); }
                }

                mem.WriteU32(c.SP + 0x1C4, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1C4, c.V0); }

                // The negated second vector goes to SP+0x1E4..0x1EC and is averaged with the first
                // one below.
                c.V0 = 0x0u;
                uint d13c_origin_neg_x = c.A3;
                c.V0 = c.V0 - d13c_origin_neg_x;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 7, c.V0, 0x00000000u, d13c_origin_neg_x); }

                mem.WriteU32(c.SP + 0x1E4, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1E4, c.V0); }

                c.V0 = 0x0u;
                uint d13c_origin_neg_y = c.A2;
                c.V0 = c.V0 - d13c_origin_neg_y;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 6, c.V0, 0x00000000u, d13c_origin_neg_y); }

                mem.WriteU32(c.SP + 0x1E8, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1E8, c.V0); }

                c.V0 = 0x0u;
                uint d13c_origin_neg_z = c.A1;
                c.V0 = c.V0 - d13c_origin_neg_z;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 5, c.V0, 0x00000000u, d13c_origin_neg_z); }

                mem.WriteU32(c.SP + 0x1EC, c.V0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1EC, c.V0); }
            } else {
                mem.WriteU32(c.SP + 0x1BC, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1BC, 0x00000000u); }

                mem.WriteU32(c.SP + 0x1C0, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1C0, 0x00000000u); }

                mem.WriteU32(c.SP + 0x1C4, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1C4, 0x00000000u); }
            }

            // Builds the vector (0, 0, max(z1, z2)) at SP+0x1C8..0x1D0 by signed comparison. With
            // z1 = -50 and z2 = 30 the test is true, V1 keeps 30, and 0x1D0 gets 30; on a tie the
            // else path copies z1, which is the same value.
            c.A0 = mem.ReadU32(c.SP + 0x1B8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.SP + 0x1B8, c.A0); }

            c.V0 = mem.ReadU32(c.SP + 0x1C4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 0x1C4, c.V0); }

            mem.WriteU32(c.SP + 0x1C8, 0x00000000u);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1C8, 0x00000000u); }

            c.V1 = c.V0;
            if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 2, c.V1); }

            uint d2c4_rotation_a0_lt_v1 = c.A0;
            uint d2c4_rotation_v1_lt_v0 = c.V1;
            c.V0 = (((int)d2c4_rotation_a0_lt_v1 < (int)d2c4_rotation_v1_lt_v0) ? 1u : 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 4, 3, c.V0, d2c4_rotation_a0_lt_v1, d2c4_rotation_v1_lt_v0); }

            // Both branches store 0 at 0x1CC and differ only in which z ends up in V1.
            if (c.V0 != 0) {
                mem.WriteU32(c.SP + 0x1CC, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1CC, 0x00000000u); }
            } else {
                mem.WriteU32(c.SP + 0x1CC, 0x00000000u);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(0, c.SP + 0x1CC, 0x00000000u); }

                c.V1 = c.A0;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 4, c.V1); }
            }

            mem.WriteU32(c.SP + 0x1D0, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0x1D0, c.V1); }

            c.V0 = mem.ReadU32(c.S0 + 0xA8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 0xA8, c.V0); }

            mem.WriteU32(c.S0 + 0xA8, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 0xA8, c.V0); }

            // Adds the vector's middle word, which both branches above set to 0, to record +0xAC.
            c.V0 = mem.ReadU32(c.S0 + 0xAC);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 0xAC, c.V0); }

            c.V1 = mem.ReadU32(c.SP + 0x1CC);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0x1CC, c.V1); }

            uint d2c4_translation_y_a = c.V0;
            uint d2c4_translation_y_b = c.V1;
            c.V0 = d2c4_translation_y_a + d2c4_translation_y_b;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, d2c4_translation_y_a, d2c4_translation_y_b); }

            mem.WriteU32(c.S0 + 0xAC, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 0xAC, c.V0); }

            // Raises record +0xB0 by the larger scaled z with 32-bit wraparound; for example 500 +
            // 30 = 530.
            c.V0 = mem.ReadU32(c.S0 + 0xB0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.S0 + 0xB0, c.V0); }

            c.V1 = mem.ReadU32(c.SP + 0x1D0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0x1D0, c.V1); }

            uint d2c4_translation_z_a = c.V0;
            uint d2c4_translation_z_b = c.V1;
            c.V0 = d2c4_translation_z_a + d2c4_translation_z_b;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, d2c4_translation_z_a, d2c4_translation_z_b); }

            mem.WriteU32(c.S0 + 0xB0, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.S0 + 0xB0, c.V0); }

            // Loads both negated vectors pairwise, and loads z1 into T1 and z2 into T0 for the
            // angle test.
            c.V0 = mem.ReadU32(c.SP + 0x1D8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, c.SP + 0x1D8, c.V0); }

            c.A1 = mem.ReadU32(c.SP + 0x1E4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(5, c.SP + 0x1E4, c.A1); }

            c.V1 = mem.ReadU32(c.SP + 0x1DC);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, c.SP + 0x1DC, c.V1); }

            c.A2 = mem.ReadU32(c.SP + 0x1E8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(6, c.SP + 0x1E8, c.A2); }

            c.A0 = mem.ReadU32(c.SP + 0x1E0);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, c.SP + 0x1E0, c.A0); }

            c.A3 = mem.ReadU32(c.SP + 0x1EC);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(7, c.SP + 0x1EC, c.A3); }

            c.T1 = mem.ReadU32(c.SP + 0x1B8);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(9, c.SP + 0x1B8, c.T1); }

            c.T0 = mem.ReadU32(c.SP + 0x1C4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(8, c.SP + 0x1C4, c.T0); }

            // Each average is (a + b) >> 1. The sum wraps at 32 bits, and the arithmetic shift
            // rounds down, so -100 + -3 = -103 gives -52.
            uint d2c4_avg_x_a = c.V0;
            uint d2c4_avg_x_b = c.A1;
            c.V0 = d2c4_avg_x_a + d2c4_avg_x_b;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 5, c.V0, d2c4_avg_x_a, d2c4_avg_x_b); }

            uint d2c4_avg_x = c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 1, c.V0, d2c4_avg_x); }

            uint d2c4_avg_y_a = c.V1;
            uint d2c4_avg_y_b = c.A2;
            c.V1 = d2c4_avg_y_a + d2c4_avg_y_b;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 6, c.V1, d2c4_avg_y_a, d2c4_avg_y_b); }

            uint d2c4_avg_y = c.V1;
            c.V1 = (uint)((int)c.V1 >> 1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(3, 3, 1, c.V1, d2c4_avg_y); }

            uint d2c4_avg_z_a = c.A0;
            uint d2c4_avg_z_b = c.A3;
            c.A0 = d2c4_avg_z_a + d2c4_avg_z_b;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 4, 7, c.A0, d2c4_avg_z_a, d2c4_avg_z_b); }

            uint d2c4_avg_z = c.A0;
            c.A0 = (uint)((int)c.A0 >> 1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 1, c.A0, d2c4_avg_z); }

            // The x and y averages go to 0x1F0 and 0x1F4; both branches below store the z average
            // at 0x1F8.
            mem.WriteU32(c.SP + 0x1F0, c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(2, c.SP + 0x1F0, c.V0); }

            uint d2c4_mask_test_a = c.T0;
            uint d2c4_mask_test_b = c.T1;
            // V0 = 1 only when z2 < z1 as signed values; this selects whether ratan2 is called.
            c.V0 = (((int)d2c4_mask_test_a < (int)d2c4_mask_test_b) ? 1u : 0u);
            if (Pgxp.CpuTracking) { PgxpCpu.Slt(2, 8, 9, c.V0, d2c4_mask_test_a, d2c4_mask_test_b); }

            mem.WriteU32(c.SP + 0x1F4, c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.Sw(3, c.SP + 0x1F4, c.V1); }

            // When z2 >= z1, the angle is 0 and ratan2 is not called.
            if (c.V0 == 0) {
                mem.WriteU32(c.SP + 0x1F8, c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 0x1F8, c.A0); }

                c.V0 = 0x0u;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 0, c.V0); }
            } else {
                mem.WriteU32(c.SP + 0x1F8, c.A0);
                if (Pgxp.CpuTracking) { PgxpCpu.Sw(4, c.SP + 0x1F8, c.A0); }

                // First argument is z1 - z2, which is positive here unless it wraps; the second is
                // 128. For example z1 = 30 and z2 = -50 give 80.
                uint d2c4_mask_x_num = c.T1;
                uint d2c4_mask_x_den = c.T0;
                c.A0 = d2c4_mask_x_num - d2c4_mask_x_den;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(4, 9, 8, c.A0, d2c4_mask_x_num, d2c4_mask_x_den); }

                uint d2c4_mask_z = 0u;
                c.A1 = 0x80u;
                if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, 128, c.A1, d2c4_mask_z); }

                c.RA = 0x8012BC98u;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }

                // ratan2's result is taken from V0, following the MIPS return convention.
                ratan2(c, m);

                uint d2c4_mask_shift_zero = 0u;
                uint d2c4_mask_shift = c.V0;
                // The stored angle is the negated ratan2 result.
                c.V0 = d2c4_mask_shift_zero - d2c4_mask_shift;
                if (Pgxp.CpuTracking) { PgxpCpu.Sub(2, 0, 2, c.V0, d2c4_mask_shift_zero, d2c4_mask_shift); }
            }

            // A0 and A1 are set up for RotMatrixYXZ; the stores below go through S0, so they don't
            // touch these argument registers.
            c.A0 = c.S0 + 0xA0;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 16, 160, c.A0, c.S0); }

            c.A1 = c.S0 + 0x80;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 16, 128, c.A1, c.S0); }

            // Only the low 16 bits of the angle reach +0xA0, and +0xA2 is cleared; +0xA4 is not
            // written by this routine.
            mem.WriteU16(c.S0 + 0xA0, (ushort)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0xA0, c.V0); }

            mem.WriteU16(c.S0 + 0xA2, 0x0000);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.S0 + 0xA2, 0x00000000u); }

            c.RA = 0x8012BCBCu;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }

            // The halfword stores just above must come before this call, because its A0 points at
            // +0xA0.
            RotMatrixYXZ(c, m);

            // Reloads RA and S0 from the slots written in the prologue, then pops exactly the
            // 0x208 bytes pushed there.
            c.RA = mem.ReadU32(c.SP + 0x204);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, c.SP + 0x204, c.RA); }

            c.S0 = mem.ReadU32(c.SP + 0x200);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, c.SP + 0x200, c.S0); }

            uint d760_frame_sp = c.SP;
            c.SP = c.SP + 0x208;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, 520, c.SP, d760_frame_sp); }

            return;
        }
    }
}
