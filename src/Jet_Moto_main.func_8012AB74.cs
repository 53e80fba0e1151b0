/*
 * Computes a weight from 0 to 4096 for the object whose pointer arrives in A0, then stores a blend
 * of the object's words at offsets 152 and 156, weighted by it, at offset 28. It runs as a
 * MIPS-style routine over a shared CpuContext and memory: arguments, temporaries and results live
 * in context registers, and object fields are read by byte offset from S0. GetStateBasePointer
 * must run first, because the V0 it leaves is the base of an 84-byte-stride table indexed by the
 * object's word at offset 20. When Pgxp.CpuTracking is on, each register step is mirrored to
 * PgxpCpu. The stack frame opened on entry is closed just before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012AB74(CpuContext c, IMemory m)
    {
        // The cast requires the IMemory argument to be a PSMemory; any other implementation throws
        // InvalidCastException here.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012AB74);
        // Opens a 24-byte frame. S0 and RA are saved at SP+16 and SP+20 because both are
        // overwritten below, and the same slots restore them at the end.
        uint __oldSp = c.SP;
        c.SP = c.SP - 24u;
        // The PGXP mirrors use MIPS register numbers: 29 is SP, 31 is RA, 16 is S0, 4 is A0, 5 is
        // A1, 2 and 3 are V0 and V1, and 1 is At.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, __oldSp);
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // S0 keeps the object pointer across the call, since A0 is reused as scratch afterwards.
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.RA = 2148707208u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // V0 is read below without being set in this method, so the code depends on this call
        // leaving the table base in V0.
        GetStateBasePointer(c, m);
        // The index at offset 20 becomes a byte offset by shifts and adds: 5i, then 20i, then 21i,
        // then 84i. For index 3 this gives 252, so the entry starts 252 bytes past the base.
        uint __addr_0x80154A94 = c.S0 + 20u;
        c.A0 = mem.ReadU32(__addr_0x80154A94);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_0x80154A94, c.A0);
        uint __oldUInt_A0 = c.A0;
        c.V1 = c.A0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, __oldUInt_A0);
        uint __oldUInt_V1 = c.V1;
        uint __uadd_lhs = c.V1;
        uint __uadd_rhs = c.A0;
        c.V1 = __uadd_lhs + __uadd_rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, __oldUInt_V1, __uadd_rhs);
        uint __oldUInt_V1_2 = c.V1;
        c.V1 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, __oldUInt_V1_2);
        uint __oldUInt_V1_2_3 = c.V1;
        uint __uadd_lhs_2 = c.V1;
        uint __uadd_rhs_2 = c.A0;
        c.V1 = __uadd_lhs_2 + __uadd_rhs_2;
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, __oldUInt_V1_2_3, __uadd_rhs_2);
        uint __oldUInt_V1_3 = c.V1;
        c.V1 = c.V1 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, __oldUInt_V1_3);
        uint __uadd_lhs_3 = c.V0;
        uint __uadd_rhs_3 = c.V1;
        c.V0 = __uadd_lhs_3 + __uadd_rhs_3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __uadd_lhs_3, __uadd_rhs_3);
        // The entry's word at offset 72 is shifted left by 5 (times 32) and kept in A1 as the
        // offset shared by both bounds computed next.
        uint __addr_0x8015483C = c.V0 + 72u;
        c.A1 = mem.ReadU32(__addr_0x8015483C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __addr_0x8015483C, c.A1);
        // First bound: ((word160 + A1) * word144) / word152. It uses a signed 64-bit product of
        // which only LO is kept, so the product wraps to 32 bits.
        uint __addr_0x80154A90 = c.S0 + 160u;
        c.V0 = mem.ReadU32(__addr_0x80154A90);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154A90, c.V0);
        uint __addr_0x80154A94_2 = c.S0 + 144u;
        c.V1 = mem.ReadU32(__addr_0x80154A94_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_0x80154A94_2, c.V1);
        uint __oldUInt_A1 = c.A1;
        c.A1 = c.A1 << 5;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 5, c.A1, __oldUInt_A1);
        uint __uadd_lhs_4 = c.V0;
        uint __uadd_rhs_4 = c.A1;
        c.V0 = __uadd_lhs_4 + __uadd_rhs_4;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, __uadd_lhs_4, __uadd_rhs_4);
        uint __oldUInt_V0 = c.V0;
        uint __oldUInt_V1_4 = c.V1;
        long __mult = (long)(int)__oldUInt_V0 * (long)(int)__oldUInt_V1_4;
        c.LO = (uint)__mult;
        c.HI = (uint)(__mult >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, __oldUInt_V0, __oldUInt_V1_4, true);
        uint __addr_0x80154A98 = c.S0 + 152u;
        c.V1 = mem.ReadU32(__addr_0x80154A98);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_0x80154A98, c.V1);
        c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        uint __oldInt_V0 = (uint)c.V0; uint __divisor_V1 = (uint)c.V1;
        // The host divide is guarded, so C# never throws here. A zero divisor leaves LO and HI
        // untouched, and 0x80000000 / -1 gives LO = 0x80000000, HI = 0. The checks after it call
        // Bios.Break for those same two cases.
        if (__divisor_V1 != 0) {
                if (__oldInt_V0 == 0x80000000u && __divisor_V1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)__oldInt_V0 / (int)__divisor_V1); c.HI = (uint)((int)__oldInt_V0 % (int)__divisor_V1); }
        }
        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, __oldInt_V0, __divisor_V1, true);
        if (c.V1 == 0u) {
            Bios.Break(c, m);
        }
        // Bios.Break is called only when the divisor is -1 and the dividend is 0x80000000. Both
        // branches leave At at 0x80000000.
        c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
        if (c.V1 != c.At) {
            c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        } else {
            c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (c.V0 == c.At) {
                Bios.Break(c, m);
            }
        }
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        uint __addr_0x80154A9C = c.S0 + 164u;
        c.V0 = mem.ReadU32(__addr_0x80154A9C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154A9C, c.V0);
        // word144 is reloaded into A0 because A0 still holds the table index. The second bound is
        // ((word164 - A1) * word144) / word156.
        uint __addr_0x80154A94_3 = c.S0 + 144u;
        c.A0 = mem.ReadU32(__addr_0x80154A94_3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __addr_0x80154A94_3, c.A0);
        uint __usub_lhs = c.V0;
        uint __usub_rhs = c.A1;
        c.V0 = __usub_lhs - __usub_rhs;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 5, c.V0, __usub_lhs, __usub_rhs);
        uint __oldUInt_V0_2 = c.V0;
        uint __oldUInt_A0_2 = c.A0;
        long __mult_2 = (long)(int)__oldUInt_V0_2 * (long)(int)__oldUInt_A0_2;
        c.LO = (uint)__mult_2;
        c.HI = (uint)(__mult_2 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, __oldUInt_V0_2, __oldUInt_A0_2, true);
        uint __addr_0x80154AA4 = c.S0 + 156u;
        c.V0 = mem.ReadU32(__addr_0x80154AA4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154AA4, c.V0);
        c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        uint __oldInt_A0 = (uint)c.A0; uint __divisor_V0 = (uint)c.V0;
        if (__divisor_V0 != 0) {
                if (__oldInt_A0 == 0x80000000u && __divisor_V0 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)__oldInt_A0 / (int)__divisor_V0); c.HI = (uint)((int)__oldInt_A0 % (int)__divisor_V0); }
        }
        if (Pgxp.CpuTracking) PgxpCpu.Div(4, 2, c.HI, c.LO, __oldInt_A0, __divisor_V0, true);
        if (c.V0 == 0u) {
            Bios.Break(c, m);
        }
        c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
        if (c.V0 != c.At) {
            c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        } else {
            c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            if (c.A0 == c.At) {
                Bios.Break(c, m);
            }
        }
        c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // V1 becomes the first bound minus A1, and A1 becomes A1 plus the second bound. These
        // serve as the divisors for the negative and non-negative cases below.
        uint __usub_lhs_2 = c.V1;
        uint __usub_rhs_2 = c.A1;
        c.V1 = __usub_lhs_2 - __usub_rhs_2;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, __usub_lhs_2, __usub_rhs_2);
        uint __uadd_lhs_5 = c.A1;
        uint __uadd_rhs_5 = c.V0;
        c.A1 = __uadd_lhs_5 + __uadd_rhs_5;
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, __uadd_lhs_5, __uadd_rhs_5);
        uint __oldInt_V1 = (uint)c.V1;
        // When V1 is not below -31 it is replaced by -32, so V1 ends at most -32: for example -10
        // becomes -32, while -50 stays. The A1 < 32 test runs on both paths. These clamps keep
        // both later divisors nonzero and away from -1.
        c.V0 = ((int)c.V1 < -31) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, -31, c.V0, __oldInt_V1);
        if (c.V0 != 0) {
            uint __select_lhs = c.A1;
            c.V0 = ((int)c.A1 < 32) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 32, c.V0, __select_lhs);
        } else {
            uint __select_lhs_2 = c.A1;
            c.V0 = ((int)c.A1 < 32) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 32, c.V0, __select_lhs_2);
            c.V1 = 0xFFFFFFE0u; if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
        }
        // An A1 below 32 is raised to 32, so A1 ends at least 32.
        if (c.V0 != 0) {
            uint __select_result_0 = 0u;
            c.A1 = 32u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 32, c.A1, __select_result_0);
        }
        // The sign of the word at offset 140 picks the divisor: negative values divide by V1,
        // others by A1. In both cases the word is first shifted left by 11 (times 2048).
        uint __addr_0x80154A8C = c.S0 + 140u;
        c.V0 = mem.ReadU32(__addr_0x80154A8C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154A8C, c.V0);
        if ((int)c.V0 < 0) {
            uint __addr_0x80154A8C_2 = c.S0 + 140u;
            c.V0 = mem.ReadU32(__addr_0x80154A8C_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154A8C_2, c.V0);
            uint __oldUInt_V0_5 = c.V0;
            c.V0 = c.V0 << 11;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 11, c.V0, __oldUInt_V0_5);
            uint __oldUInt_V0_6 = c.V0;
            uint __oldUInt_V1_6 = c.V1;
            if (__oldUInt_V1_6 != 0) {
                if (__oldUInt_V0_6 == 0x80000000u && __oldUInt_V1_6 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)__oldUInt_V0_6 / (int)__oldUInt_V1_6); c.HI = (uint)((int)__oldUInt_V0_6 % (int)__oldUInt_V1_6); }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, __oldUInt_V0_6, __oldUInt_V1_6, true);
            if (c.V1 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.V1 != c.At) {
                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // Both operands here are negative, so the quotient is positive and A0 = 2048 -
            // quotient. For example, word140 = -4 and V1 = -64 give -8192 / -64 = 128, so A0 =
            // 1920.
            c.V1 = 0x800u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 2048, c.V1, 0u);
            uint __usub_lhs_3 = c.V1;
            uint __usub_rhs_3 = c.V0;
            c.A0 = __usub_lhs_3 - __usub_rhs_3;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 3, 2, c.A0, __usub_lhs_3, __usub_rhs_3);
        } else {
            uint __addr_0x80154A8C_3 = c.S0 + 140u;
            c.V0 = mem.ReadU32(__addr_0x80154A8C_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154A8C_3, c.V0);
            uint __oldUInt_V0_7 = c.V0;
            c.V0 = c.V0 << 11;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 11, c.V0, __oldUInt_V0_7);
            uint __oldUInt_V0_8 = c.V0;
            uint __oldUInt_A1_2 = c.A1;
            if (__oldUInt_A1_2 != 0) {
                if (__oldUInt_V0_8 == 0x80000000u && __oldUInt_A1_2 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; }
                else { c.LO = (uint)((int)__oldUInt_V0_8 / (int)__oldUInt_A1_2); c.HI = (uint)((int)__oldUInt_V0_8 % (int)__oldUInt_A1_2); }
            }
            if (Pgxp.CpuTracking) PgxpCpu.Div(2, 5, c.HI, c.LO, __oldUInt_V0_8, __oldUInt_A1_2, true);
            if (c.A1 == 0u) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
            if (c.A1 != c.At) {
                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            } else {
                c.At = 0x80000000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
            // A0 = 2048 + quotient. For example, word140 = 4 and A1 = 64 give 8192 / 64 = 128, so
            // A0 = 2176; a zero word gives exactly 2048.
            c.A0 = c.V0 + 2048u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, 2048, c.A0, c.V0);
        }
        // A0 is clamped to 0..4096. A negative value becomes 0, and V0 is recomputed after that so
        // the upper test sees the clamped value.
        if ((int)c.A0 >= 0) {
            c.V0 = ((int)c.A0 < 4097) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 4097, c.V0, c.A0);
        } else {
            c.V0 = ((int)c.A0 < 4097) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 4097, c.V0, c.A0);
            c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.V0 = ((int)c.A0 < 4097) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 4097, c.V0, c.A0);
        }
        // Values of 4097 or more are replaced by 4096.
        if (c.V0 == 0) {
            c.A0 = 0x1000u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 4096, c.A0, 0u);
        }
        // Blends the two end values as (word152 * (4096 - A0) + word156 * A0) >> 12, with an
        // arithmetic shift. For example, 100 and 300 at A0 = 2048 give (204800 + 614400) >> 12 =
        // 200. Ignoring 32-bit wrap, A0 = 0 yields word152 and A0 = 4096 yields word156.
        uint __addr_0x80154A98_2 = c.S0 + 152u;
        c.V1 = mem.ReadU32(__addr_0x80154A98_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr_0x80154A98_2, c.V1);
        c.V0 = 0x1000u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4096, c.V0, 0u);
        uint __usub_lhs_4 = c.V0;
        uint __usub_rhs_4 = c.A0;
        c.V0 = __usub_lhs_4 - __usub_rhs_4;
        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, __usub_lhs_4, __usub_rhs_4);
        uint __oldUInt_V1_5 = c.V1;
        uint __oldUInt_V0_9 = c.V0;
        long __mult_3 = (long)(int)__oldUInt_V1_5 * (long)(int)__oldUInt_V0_9;
        c.LO = (uint)__mult_3;
        c.HI = (uint)(__mult_3 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 2, c.HI, c.LO, __oldUInt_V1_5, __oldUInt_V0_9, true);
        uint __addr_0x80154AA4_2 = c.S0 + 156u;
        c.V0 = mem.ReadU32(__addr_0x80154AA4_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr_0x80154AA4_2, c.V0);
        c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        uint __oldUInt_V0_10 = c.V0;
        uint __oldUInt_A0_3 = c.A0;
        long __mult_4 = (long)(int)__oldUInt_V0_10 * (long)(int)__oldUInt_A0_3;
        c.LO = (uint)__mult_4;
        c.HI = (uint)(__mult_4 >> 32);
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, __oldUInt_V0_10, __oldUInt_A0_3, true);
        c.A1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        uint __uadd_lhs_6 = c.V1;
        uint __uadd_rhs_6 = c.A1;
        c.V0 = __uadd_lhs_6 + __uadd_rhs_6;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 5, c.V0, __uadd_lhs_6, __uadd_rhs_6);
        uint __oldInt_V0_2 = (uint)c.V0;
        c.V0 = (uint)((int)__oldInt_V0_2 >> 12);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, __oldInt_V0_2);
        // This is the method's only write into the object; every other store goes to the stack
        // frame.
        mem.WriteU32(c.S0 + 28u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 28u, c.V0);
        // Restores RA and S0 from their frame slots and releases the 24 bytes, so the caller sees
        // S0 and SP as they were on entry.
        uint __addr_0x80154AC4 = c.SP + 20u;
        c.RA = mem.ReadU32(__addr_0x80154AC4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr_0x80154AC4, c.RA);
        uint __addr_0x80154AC0 = c.SP + 16u;
        c.S0 = mem.ReadU32(__addr_0x80154AC0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr_0x80154AC0, c.S0);
        uint __oldSp_2 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __oldSp_2);
    }
}
