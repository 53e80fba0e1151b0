/*
 * Multiplies a three-component vector of signed 16-bit values by a 3×3 matrix of signed 16-bit
 * values and stores three signed 32-bit results, each divided by 4096 and rounded toward zero. The
 * vector is read from A1 at offsets 0, 2 and 4. The matrix is read from A0 as three rows of three
 * halfwords, so the row stride is 6 bytes and the last element is at 0x10. Output j is v0·M[0][j]
 * + v1·M[1][j] + v2·M[2][j], and the three outputs go to A2+0, A2+4 and A2+8 in that order. Each
 * emulated instruction updates CpuContext registers and, when Pgxp.CpuTracking is set, is mirrored
 * to the PgxpCpu tracker with MIPS register numbers (2=v0, 3=v1, 7=a3, 8=t0).
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Text.RegularExpressions;

using global::RecompOne.Runtime;
using global::RecompOne.Runtime.Context;
using global::RecompOne.Runtime.Diagnostics;
using global::RecompOne.Runtime.Memory;
using global::RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Takes its inputs only from registers A0 (matrix), A1 (vector) and A2 (destination), and
        /// leaves those three unchanged. It overwrites V0, V1, T0, A3, LO and HI, and V0 ends
        /// holding the third stored result. Worked example: vector (4096, 0, 0) with a matrix whose
        /// diagonal is 4096 and whose other entries are 0 gives 4096·4096 = 16777216, which shifts
        /// down by 12 to 4096 for output 0, and 0 for outputs 1 and 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800EFDB4(CpuContext c, IMemory m) {
            // The double cast compiles for any IMemory, but at run time it throws
            // InvalidCastException unless m really is a PSMemory.
            PSMemory mem = (PSMemory)(object)m;
            // Records entry using this routine's guest address; the body has no matching exit
            // call.
            ExecutionTrace.Enter(0x800EFDB4u);
            // addr, prev, lhs and rhs capture operands before a register is overwritten, so the
            // tracker calls can receive both the old and new values of each step.
            uint addr;
            uint prev;
            uint lhs;
            uint rhs;
            long product;
            // 0x800EFDBC: lh          $v1, 0x0($a1)
            addr = c.A1 + 0x0u;
            // ReadU16 yields a zero-extended halfword; the sll/sra pair that follows is what makes
            // it signed.
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                // Index 3 is v1 in MIPS register numbering; the tracker is told the address and
                // loaded value so it can follow the value's origin.
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFDC0: lh          $v0, 0x0($a0)
            addr = c.A0 + 0x0u;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFDC4: sll         $v1, $v1, 16
            prev = c.V1;
            // Shifting left by 16 puts the halfword's sign bit at bit 31, ready for the arithmetic
            // shift back.
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFDC8: sra         $v1, $v1, 16
            prev = c.V1;
            // The cast to int makes >> arithmetic, completing sign extension: 0xFFFF becomes
            // 0xFFFF0000 after the left shift and 0xFFFFFFFF (-1) after this one, while 0x7FFF
            // stays 32767.
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFDCC: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFDD0: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFDD4: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            // Both operands are reinterpreted as int and widened to long, so the exact signed
            // 64-bit product is formed; with 16-bit inputs it never exceeds 2^30 in magnitude.
            product = (long)(int)lhs * (long)(int)rhs;
            // LO receives the low 32 bits, which for these operand ranges already hold the full
            // signed product.
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFDD8: lh          $v1, 0x2($a1)
            addr = c.A1 + 0x2u;
            // Second term of output 0: vector element 1 at A1+2 paired with matrix offset 6, row 1
            // column 0.
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFDDC: lh          $v0, 0x6($a0)
            addr = c.A0 + 0x6u;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFDE0: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFDE4: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFDE8: mflo        $t0
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) {
                // Index 8 is t0.
                PgxpCpu.Mflo(8, c.T0, c.LO);
            }
            // 0x800EFDEC: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFDF0: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFDF4: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFDF8: lh          $v1, 0x4($a1)
            addr = c.A1 + 0x4u;
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFDFC: lh          $v0, 0xC($a0)
            addr = c.A0 + 0xCu;
            // Offset 0xC is row 2 column 0, the last matrix element used for output 0.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFE00: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE04: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE08: mflo        $a3
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) {
                // Index 7 is a3.
                PgxpCpu.Mflo(7, c.A3, c.LO);
            }
            // 0x800EFE0C: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE10: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE14: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFE18: addu        $v0, $t0, $a3
            lhs = c.T0;
            rhs = c.A3;
            // uint addition wraps modulo 2^32, matching MIPS addu, which never traps on overflow.
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 8, 7, c.V0, lhs, rhs);
            }
            // 0x800EFE1C: mflo        $v1
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(3, c.V1, c.LO);
            }
            // 0x800EFE20: addu        $v0, $v0, $v1
            lhs = c.V0;
            rhs = c.V1;
            // The full dot product. Three products of -32768·-32768 total 3·2^30, which exceeds
            // the int range, so the sum wraps and the following sign test sees it as negative.
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            }
            // 0x800EFE24: bgez        $v0, 0x800efe34
            if ((int)c.V0 < 0) {
                // 0x800EFE28: addiu       $v0, $v0, 0xfff
                prev = c.V0;
                // Only negative sums get 4095 added, so the shift that follows rounds toward zero
                // instead of toward minus infinity. For example, -1 becomes 4094 and shifts to 0,
                // where -1 >> 12 alone would give -1; -4097 becomes -2 and shifts to -1.
                c.V0 = c.V0 + 4095u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, (short)4095, c.V0, prev);
                }
            }
            // 0x800EFE34: sra         $v0, $v0, 12
            prev = c.V0;
            // Arithmetic shift by 12 divides by 4096. For a non-negative sum it simply truncates,
            // so 8191 gives 1 and 4096 gives 1.
            c.V0 = (uint)((int) c.V0 >> 12);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 12, c.V0, prev);
            }
            // 0x800EFE38: sw          $v0, 0x0($a2)
            mem.WriteU32(c.A2 + 0x0u, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.A2 + 0x0u, c.V0);
            }
            // 0x800EFE3C: lh          $v1, 0x0($a1)
            addr = c.A1 + 0x0u;
            // The vector is read again from memory for every output. If A2 overlaps the vector or
            // the matrix, the word just written at A2+0 is what these later loads see.
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFE40: lh          $v0, 0x2($a0)
            addr = c.A0 + 0x2u;
            // Output 1 uses column 1 of the matrix: offsets 2, 8 and 0xE, with the same 6-byte row
            // stride as column 0.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFE44: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE48: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE4C: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE50: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE54: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFE58: lh          $v1, 0x2($a1)
            addr = c.A1 + 0x2u;
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFE5C: lh          $v0, 0x8($a0)
            addr = c.A0 + 0x8u;
            // Row 1 column 1 of the matrix, multiplied by vector element 1.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFE60: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE64: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE68: mflo        $t0
            c.T0 = c.LO;
            // As for output 0, the first product must leave LO before the next mult replaces it.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(8, c.T0, c.LO);
            }
            // 0x800EFE6C: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE70: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE74: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFE78: lh          $v1, 0x4($a1)
            addr = c.A1 + 0x4u;
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFE7C: lh          $v0, 0xE($a0)
            addr = c.A0 + 0xEu;
            // Offset 0xE is row 2 column 1.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFE80: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE84: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFE88: mflo        $a3
            c.A3 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(7, c.A3, c.LO);
            }
            // 0x800EFE8C: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE90: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFE94: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFE98: addu        $v0, $t0, $a3
            lhs = c.T0;
            rhs = c.A3;
            // Sum of the first two products of output 1; it wraps the same way as for output 0.
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 8, 7, c.V0, lhs, rhs);
            }
            // 0x800EFE9C: mflo        $v1
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(3, c.V1, c.LO);
            }
            // 0x800EFEA0: addu        $v0, $v0, $v1
            lhs = c.V0;
            rhs = c.V1;
            // Completes the dot product for column 1 before the same round-toward-zero division.
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            }
            // 0x800EFEA4: bgez        $v0, 0x800efeb4
            if ((int)c.V0 < 0) {
                // 0x800EFEA8: addiu       $v0, $v0, 0xfff
                prev = c.V0;
                // Same bias as for output 0: only a negative sum is raised by 4095 so that the
                // divide by 4096 truncates toward zero.
                c.V0 = c.V0 + 4095u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, (short)4095, c.V0, prev);
                }
            }
            // 0x800EFEB4: sra         $v0, $v0, 12
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 12);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 12, c.V0, prev);
            }
            // 0x800EFEB8: sw          $v0, 0x4($a2)
            mem.WriteU32(c.A2 + 0x4u, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.A2 + 0x4u, c.V0);
            }
            // 0x800EFEBC: lh          $v1, 0x0($a1)
            addr = c.A1 + 0x0u;
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFEC0: lh          $v0, 0x4($a0)
            addr = c.A0 + 0x4u;
            // Output 2 uses column 2: offsets 4, 0xA and 0x10.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFEC4: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFEC8: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFECC: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFED0: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFED4: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFED8: lh          $v1, 0x2($a1)
            addr = c.A1 + 0x2u;
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFEDC: lh          $v0, 0xA($a0)
            addr = c.A0 + 0xAu;
            // Offset 0xA is row 1 column 2.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFEE0: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFEE4: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFEE8: mflo        $t0
            c.T0 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(8, c.T0, c.LO);
            }
            // 0x800EFEEC: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFEF0: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFEF4: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFEF8: lh          $v1, 0x4($a1)
            addr = c.A1 + 0x4u;
            c.V1 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(3, addr, c.V1);
            }
            // 0x800EFEFC: lh          $v0, 0x10($a0)
            addr = c.A0 + 0x10u;
            // Offset 0x10 is row 2 column 2, the highest byte offset read, so the matrix at A0
            // must span 18 bytes.
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lh(2, addr, c.V0);
            }
            // 0x800EFF00: sll         $v1, $v1, 16
            prev = c.V1;
            c.V1 = c.V1 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(3, 3, 16, c.V1, prev);
            }
            // 0x800EFF04: sra         $v1, $v1, 16
            prev = c.V1;
            c.V1 = (uint)((int) c.V1 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(3, 3, 16, c.V1, prev);
            }
            // 0x800EFF08: mflo        $a3
            c.A3 = c.LO;
            // A3 is overwritten again here with the second product of output 2.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(7, c.A3, c.LO);
            }
            // 0x800EFF0C: sll         $v0, $v0, 16
            prev = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            }
            // 0x800EFF10: sra         $v0, $v0, 16
            prev = c.V0;
            c.V0 = (uint)((int) c.V0 >> 16);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 16, c.V0, prev);
            }
            // 0x800EFF14: mult        $v1, $v0
            lhs = c.V1;
            rhs = c.V0;
            product = (long)(int)lhs * (long)(int)rhs;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mult(3, 2, c.HI, c.LO, lhs, rhs, true);
            }
            // 0x800EFF18: addu        $v0, $t0, $a3
            lhs = c.T0;
            rhs = c.A3;
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 8, 7, c.V0, lhs, rhs);
            }
            // 0x800EFF1C: mflo        $v1
            c.V1 = c.LO;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Mflo(3, c.V1, c.LO);
            }
            // 0x800EFF20: addu        $v0, $v0, $v1
            lhs = c.V0;
            rhs = c.V1;
            // The final dot product. V0 keeps this sum's quotient after the store, which is the
            // value the caller sees in V0.
            c.V0 = lhs + rhs;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
            }
            // 0x800EFF24: bgez        $v0, 0x800eff34
            if ((int)c.V0 < 0) {
                // 0x800EFF28: addiu       $v0, $v0, 0xfff
                prev = c.V0;
                // Same toward-zero bias before the shift for the third output.
                c.V0 = c.V0 + 4095u;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Addi(2, 2, (short)4095, c.V0, prev);
                }
            }
            // 0x800EFF34: sra         $v0, $v0, 12
            prev = c.V0;
            // After this shift, V0 holds the quotient that is stored next and remains in V0 after
            // return.
            c.V0 = (uint)((int) c.V0 >> 12);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sra(2, 2, 12, c.V0, prev);
            }
            // 0x800EFF38: sw          $v0, 0x8($a2)
            mem.WriteU32(c.A2 + 0x8u, c.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, c.A2 + 0x8u, c.V0);
            }
        }
    
    }
}
