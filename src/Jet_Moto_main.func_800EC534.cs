/*
 * Builds a small parameter record on the stack from the arguments and passes its address to
 * func_800EC6DC. The low byte of A0 picks the layout: 0 writes tag 0xC0 with two scaled values at
 * SP+0x20/0x22, 1 writes tag 0xC00 with them at SP+0x2C/0x2E, and any other value writes nothing
 * to the record before the call. Each of A1 and A2 is sign-extended from 16 bits, capped at 127
 * from above, then scaled to the 16-bit range by multiplying by 32767 and dividing by 127. Every
 * MIPS step is mirrored to the PGXP tracker when CPU tracking is on, using MIPS register numbers
 * (29 is SP, 31 is RA).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EC534(CpuContext c, IMemory m) {
        // The concrete PSMemory is used for the stack reads and writes, while the IMemory m is
        // still what gets passed to Bios.Break and to the callee.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800ec534u);
        uint t7; uint t3;
        uint dividend, divisor;
        bool divisorIsMinusOne;
        // Opens a 64-byte frame; t7 keeps the old SP only so the PGXP record can show the source
        // value of the addi.
        t7 = c.SP;
        c.SP = c.SP - 0x40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, t7);
        // RA is saved at SP+0x38 because the call to func_800EC6DC overwrites it; it is reloaded
        // at the end.
        mem.WriteU32(c.SP + 0x38u, c.RA); // sw
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x38u, c.RA);
        // The three arguments are copied to T1, A3 and T0 because A0 and A1 are reused below as
        // divisor, dividend and finally the record pointer.
        c.T1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(9, 4, c.T1);
        c.A3 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);
        t7 = c.T1;
        c.V0 = c.T1 & 0xFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 9, (ushort)0xFF, c.V0, t7);
        c.T0 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 6, c.T0);
        // Case 0 of the selector byte, e.g. A0 = 0x100 has low byte 0 and takes this path.
        if (c.V0 == 0u) {
            t3 = 0u;
            c.V0 = 0xC0u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xC0, c.V0, t3);
            mem.WriteU32(c.SP + 0x10u, c.V0); // sw
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
            t3 = c.A1;
            c.V0 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 16, c.V0, t3);
            t7 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t7);
            t3 = c.V0;
            // The compare is signed on the sign-extended value, so A1 = 0x0200 (512) fails and
            // gets capped to 127, while A1 = 0xFFF0 (-16) passes unchanged; there is no lower
            // bound.
            c.V0 = ((int)c.V0 < 0x80) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x80, c.V0, t3);
            bool firstInRange = c.V0 != 0u;
            t3 = c.A2;
            // This shift reads A2, not A3, so issuing it before the A3 cap does not change either
            // result.
            c.V0 = c.A2 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, t3);
            if (!firstInRange) {
                t3 = 0u;
                c.A3 = 0x7Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)0x7F, c.A3, t3);
            }
            t7 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t7);
            t3 = c.V0;
            c.V0 = ((int)c.V0 < 0x80) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x80, c.V0, t3);
            t3 = 0u;
            // 127 is the divisor for both divisions in this block; being a nonzero constant other
            // than -1, it keeps the Bios.Break checks below from ever firing here.
            c.A0 = 0x7Fu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x7F, c.A0, t3);
            if (c.V0 == 0u) {
                t3 = 0u;
                c.T0 = 0x7Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, (ushort)0x7F, c.T0, t3);
            }
            t3 = c.A3;
            // Shifting left by 15 and subtracting the value gives x*32767, e.g. 100 becomes
            // 3276800 - 100 = 3276700; with x at most 127 and at least -32768 the product fits in
            // 32 bits.
            c.V0 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, t3);
            t7 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t7);
            t3 = c.V0;
            c.A1 = c.V0 << 15;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, 15, c.A1, t3);
            t7 = c.A1;
            c.A1 = c.A1 - c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, t7, c.V0);
            dividend = c.A1;
            divisor = c.A0;
            // Follows MIPS div rules: a zero divisor leaves LO and HI as they were, and 0x80000000
            // / -1 is pinned so that C# does not throw on the overflow.
            if (divisor != 0u) {
                if (dividend == 0x80000000u && divisor == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                } else {
                    // C# division truncates toward zero, so 3276700 / 127 gives 25800 remainder
                    // 100, and -5 * 32767 = -163835 gives -1290 remainder -5; a capped 127 gives
                    // exactly 32767.
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(5, 4, c.HI, c.LO, dividend, divisor, true);
            // These two guards repeat the division checks as separate steps and call Bios.Break on
            // a zero divisor or on 0x80000000 / -1.
            if (c.A0 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            divisorIsMinusOne = c.A0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.A1 == c.At) {
                Bios.Break(c, m);
            }
            // Only the quotient in LO is kept; the remainder in HI is dropped.
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            t7 = c.T0;
            // Same sign-extend and x*32767 scaling as above, applied to the capped A2 value held
            // in T0.
            c.V1 = c.T0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 16, c.V1, t7);
            t3 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t3);
            t3 = c.V1;
            c.V0 = c.V1 << 15;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 15, c.V0, t3);
            t7 = c.V0;
            c.V0 = c.V0 - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t7, c.V1);
            dividend = c.V0;
            divisor = c.A0;
            if (divisor != 0u) {
                if (dividend == 0x80000000u && divisor == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, dividend, divisor, true);
            if (c.A0 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            divisorIsMinusOne = c.A0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.V0 == c.At) {
                Bios.Break(c, m);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // Only the low 16 bits are stored, so 25800 is written as is and -1290 becomes 0xFAF6.
            mem.WriteU16(c.SP + 0x20u, (ushort)c.A1); // sh
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.SP + 0x20u, c.A1);
            mem.WriteU16(c.SP + 0x22u, (ushort)c.V0); // sh
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x22u, c.V0);
        }
        uint t1 = c.T1;
        // The selector low byte is taken again from the saved copy in T1, since A0 may now hold
        // 127; a byte cannot be both 0 and 1, so at most one of the two blocks runs.
        c.V1 = c.T1 & 0xFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 9, (ushort)0xFF, c.V1, t1);
        uint and1 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, and1);
        bool secondSet = c.V1 == c.V0;
        t3 = 0u;
        // 0xC00 is loaded whatever the branch, but it is only stored when the selector byte is 1.
        c.V0 = 0xC00u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0xC00, c.V0, t3);
        if (secondSet) {
            mem.WriteU32(c.SP + 0x10u, c.V0); // sw
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
            // Same cap and scaling as case 0; on this path A3 and T0 still hold the original A1
            // and A2, because the case 0 block, the only other writer, did not run.
            t3 = c.A3;
            c.V0 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, t3);
            t7 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t7);
            t3 = c.V0;
            c.V0 = ((int)c.V0 < 0x80) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x80, c.V0, t3);
            bool secondInRange = c.V0 != 0u;
            t3 = c.T0;
            c.V0 = c.T0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 16, c.V0, t3);
            if (!secondInRange) {
                t3 = 0u;
                c.A3 = 0x7Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)0x7F, c.A3, t3);
            }
            t7 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t7);
            t3 = c.V0;
            c.V0 = ((int)c.V0 < 0x80) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x80, c.V0, t3);
            t3 = 0u;
            // The divisor is again the constant 127, so none of the break checks in this block can
            // fire.
            c.A0 = 0x7Fu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x7F, c.A0, t3);
            if (c.V0 == 0u) {
                t3 = 0u;
                c.T0 = 0x7Fu;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(8, 0, (ushort)0x7F, c.T0, t3);
            }
            t3 = c.A3;
            c.V0 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, t3);
            t7 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, t7);
            t3 = c.V0;
            c.A1 = c.V0 << 15;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 2, 15, c.A1, t3);
            t7 = c.A1;
            c.A1 = c.A1 - c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 5, 2, c.A1, t7, c.V0);
            dividend = c.A1;
            divisor = c.A0;
            if (divisor != 0u) {
                if (dividend == 0x80000000u && divisor == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(5, 4, c.HI, c.LO, dividend, divisor, true);
            if (c.A0 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            divisorIsMinusOne = c.A0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.A1 == c.At) {
                Bios.Break(c, m);
            }
            c.A1 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
            t7 = c.T0;
            c.V1 = c.T0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 8, 16, c.V1, t7);
            t3 = c.V1;
            c.V1 = (uint)((int)c.V1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, t3);
            t3 = c.V1;
            c.V0 = c.V1 << 15;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 15, c.V0, t3);
            t7 = c.V0;
            c.V0 = c.V0 - c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, t7, c.V1);
            dividend = c.V0;
            divisor = c.A0;
            if (divisor != 0u) {
                if (dividend == 0x80000000u && divisor == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, dividend, divisor, true);
            if (c.A0 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            divisorIsMinusOne = c.A0 == c.At;
            c.At = 0x80000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (divisorIsMinusOne && c.V0 == c.At) {
                Bios.Break(c, m);
            }
            c.V0 = c.LO;
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // Case 1 puts its scaled pair at SP+0x2C/0x2E instead of SP+0x20/0x22.
            mem.WriteU16(c.SP + 0x2Cu, (ushort)c.A1); // sh
            if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.SP + 0x2Cu, c.A1);
            mem.WriteU16(c.SP + 0x2Eu, (ushort)c.V0); // sh
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x2Eu, c.V0);
        }
        t7 = c.SP;
        // A0 points the callee at the record base SP+0x10, so the tag is at offset 0 and the pair
        // is at offsets 0x10/0x12 for case 0 or 0x1C/0x1E for case 1.
        c.A0 = c.SP + 0x10u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)16), c.A0, t7);
        // RA is set to the return address that func_800EC6DC expects to see in the register state;
        // control still comes back here through the normal C# return.
        c.RA = 0x800EC6CCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EC6DC(c, m);
        t7 = c.SP + 0x38u;
        // Reloads the RA saved at SP+0x38 and releases the 64-byte frame, which balances the
        // prologue so the caller gets back SP and RA as they were.
        c.RA = mem.ReadU32(t7); // lw
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t7, c.RA);
        t7 = c.SP;
        c.SP = c.SP + 0x40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)64), c.SP, t7);
    }
}
