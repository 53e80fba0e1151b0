/*
 * Builds a vector from an input vector, transforms and clamps it, and records its integer length
 * in words relative to GP. One pass takes an index: it adds the three words returned through
 * func_800F9EE0 to the input, passes that sum and the pointer from func_800F9EFC to ApplyMatrixLV,
 * divides the first result word by the word at GP+256, and clamps all three words to the bounds at
 * GP+232 and GP+236. It then stores the square root of their summed squares at GP+280. A selector
 * of -1 runs the pass for index 0 and then for index 1, and GP+280 and GP+264 end up holding the
 * shorter pass's values. All state moves through the CpuContext registers, the 40-byte stack frame
 * and fixed guest addresses, so the order of the stores matters to whatever reads them next.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static unsafe partial class Jet_Moto_main
    {
        /// <summary>
        /// On entry A0 points at three 32-bit input words and A1 is the selector passed to both
        /// lookup calls. Results are left in memory, not in a return register: the summed vector at
        /// 0x8016E4F8..0x8016E500, the clamped output at 0x8016E4EC..0x8016E4F4, the undivided
        /// first output word at GP+264, the call results at GP+268 and GP+272, and the length at
        /// GP+280. S0 through S4 and RA are saved in the frame and restored before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F7724(CpuContext c, IMemory m)
        {
            // The cast throws if m is not a PSMemory. The untyped m is still what gets passed on
            // to every callee.
            PSMemory mem = (PSMemory)m;
            // Logs entry with this routine's guest address.
            ExecutionTrace.Enter((uint)(0x800F7724));
            // These locals copy operands before a guest register is overwritten, so each tracker
            // call can be given the old inputs alongside the new result.
            uint t8, t7, t6, t5, t4, t3, t2, t1, t0, v1;
            uint addr;
            // Holds the full signed 64-bit product. Only its low 32 bits, copied through LO, are
            // used below.
            long product;
            // oldSp is kept only so the tracker call can see the stack pointer from before the
            // adjustment.
            uint oldSp = c.SP;
            // Frame layout: S0 at +16, S1 at +20, S2 at +24, S3 at +28, S4 at +32 and RA at +36.
            // The words below +16 are not touched here.
            c.SP = c.SP - 40;
            // Each guarded PgxpCpu call reports the operation on the line before it, using MIPS
            // register numbers: 1 At, 2–3 V0–V1, 4–7 A0–A3, 8 T0, 16–20 S0–S4, 29 SP, 31 RA. The
            // value arguments are the results the guest code just computed.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-40, c.SP, oldSp);
            mem.WriteU32(c.SP + 24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
            // A0 is overwritten for every call below, so S2 keeps the input-vector pointer for one
            // or both passes.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 holds the selector only until the branch. Both branches then reuse S0 as a
            // pointer into the fixed vectors.
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            // All ones, the -1 that the selector is compared against.
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // RA must be stored before the first call, because each call below rewrites c.RA.
            mem.WriteU32(c.SP + 36, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36, c.RA);
            mem.WriteU32(c.SP + 32, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32, c.S4);
            mem.WriteU32(c.SP + 28, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28, c.S3);
            // Exactly -1 takes the two-pass branch, with indices 0 then 1. Any other value, 0 and
            // 1 included, goes to the single pass in the else branch with that value as the index.
            if (c.S0 == c.V0)
            {
                // S1 is saved inside each branch, but both branches use SP+20, so the
                // unconditional restore at the end always reads a saved value.
                mem.WriteU32(c.SP + 20, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
                // First pass, index 0.
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                // Before each call RA is set to the guest return address, so the callee sees the
                // same RA the guest jump-and-link would leave.
                c.RA = (uint)(0x800F78D8); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9EE0(c, m);
                // The value returned by func_800F9EE0 is parked at GP+272 and then read back as a
                // pointer to three words.
                mem.WriteU32(c.GP + 272, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 272, c.V0);
                c.A0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = (uint)(0x800F78E4); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // func_800F9EFC's return value stays in V0 untouched until it is copied into A0
                // for ApplyMatrixLV.
                func_800F9EFC(c, m);
                // A2 becomes the pointer just stored, and its words are added one by one to the
                // input words.
                addr = c.GP + 272; c.A2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                addr = c.S2; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.A2; c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                // 0x80170000 plus 0xFFFFE4F8 wraps to 0x8016E4F8, the first word of the summed
                // vector. S0 keeps this address into the second pass, where it is passed again as
                // A1.
                c.S0 = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                t5 = c.S0;
                c.S0 = unchecked(c.S0 + 0xFFFFE4F8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)-6920, c.S0, t5);
                // The sum is component-wise, and unchecked addition wraps modulo 2^32. For
                // example, input {10,20,30} plus {1,2,3} gives {11,22,33} at 0x8016E4F8,
                // 0x8016E4FC and 0x8016E500.
                t3 = c.V1; t4 = c.A0;
                c.V1 = unchecked(t3 + t4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t3, t4);
                mem.WriteU32(c.S0, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0, c.V1);
                addr = c.S2 + 4; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.A2 + 4; c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                // V0 still holds func_800F9EFC's result, which becomes ApplyMatrixLV's first
                // argument.
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                t8 = c.V1; t7 = c.A1;
                c.V1 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, t8, t7);
                // At minus 0x1B04 is 0x8016E4FC, the second word of the summed vector.
                c.At = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32((uint)(c.At - 0x1B04), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x1B04, c.V1);
                // Third components: the input word at S2+8 plus the word at offset 8 of the
                // returned pointer.
                addr = c.S2 + 8; c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.A2 + 8; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // S1 = 0x8016E4EC, the 12-byte output vector that sits directly below the summed
                // vector, so the two do not overlap.
                c.S1 = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                t6 = c.S1;
                c.S1 = unchecked(c.S1 + 0xFFFFE4EC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)-6932, c.S1, t6);
                // GP+268 receives func_800F9EFC's result from this pass.
                mem.WriteU32((uint)(c.GP + 268), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 268, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                t2 = c.V0; t1 = c.V1;
                c.V0 = unchecked(t2 + t1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t2, t1);
                c.At = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                // At minus 0x1B00 is 0x8016E500, the last word of the summed vector.
                mem.WriteU32((uint)(c.At - 0x1B00), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1B00, c.V0);
                c.A2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                c.RA = (uint)(0x800F7944); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Called with A0 set to the func_800F9EFC pointer, A1 to the summed vector at
                // 0x8016E4F8 and A2 to the output at 0x8016E4EC. Its three output words are read
                // back through S1.
                ApplyMatrixLV(c, m);
                // Only the first output word goes through the division. The other two are only
                // clamped.
                addr = c.S1; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.GP + 256; c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                t0 = c.V1; v1 = c.V0;
                // This emulates the guest signed divide. A zero divisor leaves LO and HI
                // unchanged, where C# would throw, and 0x80000000 / -1 yields LO 0x80000000 and HI
                // 0 instead of an overflow exception. C# truncates toward zero, so -7 / 2 gives LO
                // -3 and HI -1.
                if ((int)v1 != 0) if (((int)t0 == unchecked((int)0x80000000) && (int)v1 == -1)) { c.LO = unchecked(0x80000000); c.HI = 0; } else { c.LO = (uint)((int)t0 / (int)v1); c.HI = (uint)((int)t0 % (int)v1); }
                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t0, v1, true);
                // A zero divisor traps through Bios.Break. LO then still holds whatever it held
                // before.
                if (v1 == 0) Bios.Break(c, m);
                // This is the second trap check. Bios.Break runs only when the divisor is -1 and
                // the dividend is 0x80000000. At is loaded with 0x80000000 on both paths, so it
                // matches either way.
                c.At = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.V0 != c.At)
                {
                    c.At = (uint)(0x80000000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = (uint)(0x80000000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V1 == c.At) Bios.Break(c, m);
                }
                // V0 takes the quotient. For example, a first output word of 1000 and a GP+256
                // word of 4 give 250.
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                // T0 is the upper bound, applied to all three components of this pass.
                addr = c.GP + 236; c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                // V1 still holds the dividend here, so GP+264 keeps the first output word from
                // before the division.
                mem.WriteU32((uint)(c.GP + 264), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 264, c.V1);
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                t8 = c.T0; t7 = c.V1;
                // Signed test of whether the upper bound is below the value. If it is, V1 drops to
                // T0, giving min(value, T0). The output slot is first written with the unclamped
                // quotient and then rewritten at each clamp stage, so it ends with the fully
                // clamped value.
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 3, c.V0, t8, t7);
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S1, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1, c.V1);
                }
                else
                {
                    mem.WriteU32(c.S1, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1, c.V1);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                }
                // A3 is the lower bound from GP+232.
                addr = c.GP + 232; c.A3 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                // The first output word now holds the value after the upper clamp.
                mem.WriteU32(c.S1, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1, c.V1);
                t8 = c.V1; t7 = c.A3;
                // A0 becomes max(V1, A3), the final first component. The upper clamp comes first,
                // so when the lower bound exceeds the upper the result is the lower bound. With
                // bounds -100 and 100, 250 becomes 100 and -300 becomes -100.
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                }
                else
                {
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                }
                // The second output word is loaded. S3 keeps its address for the second pass,
                // where the zeroing and the clamping go through it.
                addr = c.S1 + 4; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                t5 = c.S1;
                c.S3 = c.S1 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 17, (short)4, c.S3, t5);
                t8 = c.T0; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 3, c.V0, t8, t7);
                // The second component is clamped against T0, and in either case slot 0 now
                // receives its final value A0.
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S1, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S1, c.A0);
                }
                else
                {
                    mem.WriteU32(c.S1, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S1, c.A0);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                }
                // The second word holds the upper-clamped value. The lower clamp into A2 follows.
                mem.WriteU32(c.S1 + 4, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 4, c.V1);
                t8 = c.V1; t7 = c.A3;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    c.A2 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                }
                else
                {
                    c.A2 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                    c.A2 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
                }
                // The third output word is loaded. S4 keeps its address for the second pass.
                addr = c.S1 + 8; c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                t5 = c.S1;
                c.S4 = c.S1 + 8;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 17, (short)8, c.S4, t5);
                t8 = c.T0; t7 = c.A1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 5, c.V0, t8, t7);
                // The third component is clamped against T0, and slot 1 receives its final value
                // A2.
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S1 + 4, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S1 + 4, c.A2);
                }
                else
                {
                    mem.WriteU32(c.S1 + 4, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S1 + 4, c.A2);
                    c.A1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 8, c.A1);
                }
                // V1 starts as the lower bound and is replaced by the third component only when
                // that component is not below it, giving max(z, A3).
                c.V1 = c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
                t8 = c.A1; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    // The third word holds the upper-clamped value until the final value is stored
                    // after the multiplies.
                    mem.WriteU32(c.S1 + 8, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 8, c.A1);
                }
                else
                {
                    mem.WriteU32(c.S1 + 8, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 8, c.A1);
                    c.V1 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                }
                // Each component is squared as a signed 64-bit product, but only the low 32 bits
                // are kept. A component beyond ±46340 therefore wraps. For example, (3,4,12) gives
                // 9, 16 and 144.
                t8 = c.A0; t7 = c.A0;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, t8, t7, true);
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                t8 = c.A2; t7 = c.A2;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 6, c.HI, c.LO, t8, t7, true);
                c.A3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
                t8 = c.V1; t7 = c.V1;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, t8, t7, true);
                // Final third component.
                mem.WriteU32(c.S1 + 8, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1 + 8, c.V1);
                // The squares are summed with wrapping adds: 9 + 16 + 144 = 169. The sum goes to
                // GP+280 and, in A0, to SquareRoot0.
                t8 = c.A0; t7 = c.A3;
                c.A0 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 7, c.A0, t8, t7);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                t8 = c.A0; t7 = c.V0;
                c.A0 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t8, t7);
                mem.WriteU32(c.GP + 280, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 280, c.A0);
                c.RA = (uint)(0x800F7A48); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SquareRoot0(c, m);
                // GP+280 is replaced by SquareRoot0's result, the integer root, so 169 becomes 13.
                mem.WriteU32(c.GP + 280, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 280, c.V0);
                // Second pass, index 1, for the -1 selector only.
                c.A0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0);
                c.RA = (uint)(0x800F7A54); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9EE0(c, m);
                mem.WriteU32(c.GP + 272, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 272, c.V0);
                c.A0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)1, c.A0, 0);
                c.RA = (uint)(0x800F7A60); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9EFC(c, m);
                // A1 is the pointer that func_800F9EE0 returned for index 1. S0 still addresses
                // the summed vector at 0x8016E4F8.
                addr = c.GP + 272; c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                addr = c.S2; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.A1; c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                t3 = c.V1; t4 = c.A0;
                c.V1 = unchecked(t3 + t4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t3, t4);
                mem.WriteU32(c.S0, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0, c.V1);
                addr = c.S2 + 4; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                addr = c.A1 + 4; c.A2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                // GP+268 is overwritten, so after this branch it holds func_800F9EFC's index-1
                // result.
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                mem.WriteU32(c.GP + 268, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 268, c.A0);
                t8 = c.V1; t7 = c.A2;
                c.V1 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 6, c.V1, t8, t7);
                c.At = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32((uint)(c.At - 0x1B04), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x1B04, c.V1);
                addr = c.S2 + 8; c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                addr = c.A1 + 8; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // A1 takes the summed-vector address before S0 is repointed at the output vector.
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.S0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
                // The three output words are zeroed through S0, S3 and S4, which equal 0x8016E4EC,
                // +4 and +8, before ApplyMatrixLV writes them.
                mem.WriteU32(c.S0, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0, 0);
                mem.WriteU32(c.S3, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S3, 0);
                mem.WriteU32(c.S4, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S4, 0);
                t2 = c.V0; t1 = c.V1;
                c.V0 = unchecked(t2 + t1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t2, t1);
                c.At = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32((uint)(c.At - 0x1B00), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1B00, c.V0);
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                c.RA = (uint)(0x800F7AC4); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ApplyMatrixLV(c, m);
                addr = c.S0; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // Same guarded division by the GP+256 word as in the first pass.
                addr = c.GP + 256; c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                t0 = c.V1; v1 = c.V0;
                if ((int)v1 != 0) if (((int)t0 == unchecked((int)0x80000000) && (int)v1 == -1)) { c.LO = unchecked(0x80000000); c.HI = 0; } else { c.LO = (uint)((int)t0 / (int)v1); c.HI = (uint)((int)t0 % (int)v1); }
                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t0, v1, true);
                if (v1 == 0) Bios.Break(c, m);
                c.At = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.V0 != c.At)
                {
                    c.At = (uint)(0x80000000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = (uint)(0x80000000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V1 == c.At) Bios.Break(c, m);
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                // Both bounds are re-read after the calls rather than reused from the first pass.
                addr = c.GP + 236; c.T0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c.T0);
                // This pass saves its undivided first word to GP+260, so the index-0 value at
                // GP+264 survives until the comparison at the end.
                mem.WriteU32(c.GP + 260, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 260, c.V1);
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                t8 = c.T0; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 3, c.V0, t8, t7);
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S0, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0, c.V1);
                }
                else
                {
                    mem.WriteU32(c.S0, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0, c.V1);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                }
                addr = c.GP + 232; c.A3 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                // The clamp stages match the first pass. The stores go through S1, S3 and S4,
                // which address the same three words as S0.
                mem.WriteU32(c.S1, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S1, c.V1);
                t8 = c.V1; t7 = c.A3;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                }
                else
                {
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                }
                addr = c.S3; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                t8 = c.T0; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 3, c.V0, t8, t7);
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S1, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S1, c.A0);
                }
                else
                {
                    mem.WriteU32(c.S1, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S1, c.A0);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                }
                mem.WriteU32(c.S3, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S3, c.V1);
                t8 = c.V1; t7 = c.A3;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    c.A2 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                }
                else
                {
                    c.A2 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                    c.A2 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
                }
                addr = c.S4; c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                t8 = c.T0; t7 = c.A1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 5, c.V0, t8, t7);
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S3, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S3, c.A2);
                }
                else
                {
                    mem.WriteU32(c.S3, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S3, c.A2);
                    c.A1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 8, c.A1);
                }
                c.V1 = c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
                t8 = c.A1; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    mem.WriteU32(c.S4, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S4, c.A1);
                }
                else
                {
                    mem.WriteU32(c.S4, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S4, c.A1);
                    c.V1 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                }
                t8 = c.A0; t7 = c.A0;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, t8, t7, true);
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                t8 = c.A2; t7 = c.A2;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 6, c.HI, c.LO, t8, t7, true);
                c.A3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
                t8 = c.V1; t7 = c.V1;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, t8, t7, true);
                mem.WriteU32(c.S4, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S4, c.V1);
                t8 = c.A0; t7 = c.A3;
                c.A0 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 7, c.A0, t8, t7);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                t8 = c.A0; t7 = c.V0;
                c.A0 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t8, t7);
                // This pass's sum goes to GP+276, which leaves the index-0 length at GP+280
                // untouched.
                mem.WriteU32(c.GP + 276, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 276, c.A0);
                c.RA = (uint)(0x800F7BC8); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SquareRoot0(c, m);
                // V1 is the index-0 length, and A0 and GP+276 hold this pass's root.
                addr = c.GP + 280; c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                mem.WriteU32(c.GP + 276, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 276, c.A0);
                // Unsigned comparison. Only a strictly smaller index-1 length replaces GP+280, and
                // GP+264 then takes GP+260. Equal lengths keep index 0. For example, 13 against 10
                // leaves 10 and the index-1 first word.
                t8 = c.A0; t7 = c.V1;
                c.V1 = (uint)(t8 < t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(3, 4, 3, c.V1, t8, t7);
                if (c.V1 != 0)
                {
                    addr = c.GP + 260; c.V0 = mem.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU32(c.GP + 280, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 280, c.A0);
                    mem.WriteU32(c.GP + 264, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 264, c.V0);
                }
            }
            else
            {
                // Single pass for any selector other than -1. The summed vector is addressed
                // through A1 and the output through S0, S3 and S4 are not set, and GP+260 and
                // GP+276 are not written.
                mem.WriteU32(c.SP + 20, c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
                // The selector is the index for both lookup calls.
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = (uint)(0x800F7758); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9EE0(c, m);
                mem.WriteU32(c.GP + 272, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 272, c.V0);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = (uint)(0x800F7764); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800F9EFC(c, m);
                // A3 is the pointer returned by func_800F9EE0, read back from GP+272.
                var addr_0x800F77B8 = c.GP + 272; c.A3 = mem.ReadU32(addr_0x800F77B8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_0x800F77B8, c.A3);
                var addr_0x800F77B4 = c.S2; c.V1 = mem.ReadU32(addr_0x800F77B4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0x800F77B4, c.V1);
                var addr_0x800F77B0 = c.A3; c.A0 = mem.ReadU32(addr_0x800F77B0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr_0x800F77B0, c.A0);
                // A1 = 0x8016E4F8 and stays there as ApplyMatrixLV's input-vector argument.
                c.A1 = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                t5 = c.A1;
                c.A1 = unchecked(c.A1 + 0xFFFFE4F8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-6920, c.A1, t5);
                t3 = c.V1; t4 = c.A0;
                c.V1 = unchecked(t3 + t4);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, t3, t4);
                mem.WriteU32((uint)(c.A1 + 0), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A1 + 0, c.V1);
                var addr_0x800F77C4 = c.S2 + 4; c.V1 = mem.ReadU32(addr_0x800F77C4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0x800F77C4, c.V1);
                var addr_0x800F77C8 = c.A3 + 4; c.A2 = mem.ReadU32(addr_0x800F77C8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr_0x800F77C8, c.A2);
                c.A0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
                t8 = c.V1; t7 = c.A2;
                c.V1 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 6, c.V1, t8, t7);
                c.At = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32((uint)(c.At - 0x1B04), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 0x1B04, c.V1);
                var addr_0x800F77E0 = c.S2 + 8; c.V0 = mem.ReadU32(addr_0x800F77E0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_0x800F77E0, c.V0);
                var addr_0x800F77EC = c.A3 + 8; c.V1 = mem.ReadU32(addr_0x800F77EC);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0x800F77EC, c.V1);
                // S0 = 0x8016E4EC, the output vector this pass clamps in place.
                c.S0 = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                t6 = c.S0;
                c.S0 = unchecked(c.S0 + 0xFFFFE4EC);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)-6932, c.S0, t6);
                // GP+268 receives func_800F9EFC's result, which A0 also carries into
                // ApplyMatrixLV.
                mem.WriteU32((uint)(c.GP + 268), c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 268, c.A0);
                t2 = c.V0; t1 = c.V1;
                c.V0 = unchecked(t2 + t1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t2, t1);
                c.At = (uint)(0x80170000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32((uint)(c.At - 0x1B00), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x1B00, c.V0);
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                c.RA = (uint)(0x800F77C0); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ApplyMatrixLV(c, m);
                var addr_0x800F7804 = c.S0; c.V1 = mem.ReadU32(addr_0x800F7804);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0x800F7804, c.V1);
                var addr_0x800F7808 = c.GP + 256; c.V0 = mem.ReadU32(addr_0x800F7808);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_0x800F7808, c.V0);
                t0 = c.V1; v1 = c.V0;
                // Same guard as the other passes. The empty else keeps LO and HI unchanged when
                // the divisor is zero.
                if ((int)v1 != 0) if (((int)t0 == unchecked((int)0x80000000) && (int)v1 == -1)) { c.LO = unchecked(0x80000000); c.HI = 0; } else { c.LO = (uint)((int)t0 / (int)(int)v1); c.HI = (uint)((int)t0 % (int)(int)v1); } else { }
                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 2, c.HI, c.LO, t0, v1, true);
                if (v1 == 0) Bios.Break(c, m);
                c.At = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.V0 != c.At)
                {
                    c.At = (uint)(0x80000000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = (uint)(0x80000000); if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V1 == c.At) Bios.Break(c, m);
                }
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                var addr_0x800F7840 = c.GP + 236; c.T0 = mem.ReadU32(addr_0x800F7840);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr_0x800F7840, c.T0);
                // Undivided first output word, saved as in the first pass.
                mem.WriteU32((uint)(c.GP + 264), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 264, c.V1);
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                t8 = c.T0; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 3, c.V0, t8, t7);
                if (c.V0 == 0)
                {
                    mem.WriteU32((uint)(c.S0 + 0), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0, c.V1);
                }
                else
                {
                    mem.WriteU32((uint)(c.S0 + 0), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0, c.V1);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                }
                // A3 is the lower bound. The clamp order is the same as in the other passes, upper
                // first and then lower.
                var addr_0x800F78D4 = c.GP + 232; c.A3 = mem.ReadU32(addr_0x800F78D4);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr_0x800F78D4, c.A3);
                mem.WriteU32((uint)(c.S0 + 0), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 0, c.V1);
                t8 = c.V1; t7 = c.A3;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                }
                else
                {
                    c.A0 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 7, c.A0);
                    c.A0 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 3, c.A0);
                }
                var addr_0x800F7958 = c.S0 + 4; c.V1 = mem.ReadU32(addr_0x800F7958);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_0x800F7958, c.V1);
                t6 = c.T0; t2 = c.V1;
                c.V0 = (uint)((int)t6 < (int)t2 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 3, c.V0, t6, t2);
                if (c.V0 == 0)
                {
                    mem.WriteU32((uint)(c.S0 + 0), c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 0, c.A0);
                }
                else
                {
                    mem.WriteU32((uint)(c.S0 + 0), c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S0 + 0, c.A0);
                    c.V1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 8, c.V1);
                }
                mem.WriteU32((uint)(c.S0 + 4), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 4, c.V1);
                t1 = c.V1; t0 = c.A3;
                c.V0 = (uint)((int)t1 < (int)t0 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 7, c.V0, t1, t0);
                if (c.V0 != 0)
                {
                    c.A2 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                }
                else
                {
                    c.A2 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 7, c.A2);
                    c.A2 = c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
                }
                addr = c.S0 + 8; c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                t8 = c.T0; t7 = c.A1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 5, c.V0, t8, t7);
                if (c.V0 == 0)
                {
                    mem.WriteU32(c.S0 + 4, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0 + 4, c.A2);
                }
                else
                {
                    mem.WriteU32(c.S0 + 4, c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.S0 + 4, c.A2);
                    c.A1 = c.T0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 8, c.A1);
                }
                c.V1 = c.A3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);
                t8 = c.A1; t7 = c.V1;
                c.V0 = (uint)((int)t8 < (int)t7 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 5, 3, c.V0, t8, t7);
                if (c.V0 != 0)
                {
                    mem.WriteU32(c.S0 + 8, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 8, c.A1);
                }
                else
                {
                    mem.WriteU32(c.S0 + 8, c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S0 + 8, c.A1);
                    c.V1 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                }
                // Squares of the clamped components, low 32 bits only, summed into GP+280 for
                // SquareRoot0.
                t8 = c.A0; t7 = c.A0;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 4, c.HI, c.LO, t8, t7, true);
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                t8 = c.A2; t7 = c.A2;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 6, c.HI, c.LO, t8, t7, true);
                c.A3 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
                t8 = c.V1; t7 = c.V1;
                product = (long)(int)t8 * (long)(int)t7;
                c.LO = (uint)product; c.HI = (uint)(product >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 3, c.HI, c.LO, t8, t7, true);
                mem.WriteU32(c.S0 + 8, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S0 + 8, c.V1);
                t8 = c.A0; t7 = c.A3;
                c.A0 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 7, c.A0, t8, t7);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                t8 = c.A0; t7 = c.V0;
                c.A0 = unchecked(t8 + t7);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, t8, t7);
                mem.WriteU32(c.GP + 280, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.GP + 280, c.A0);
                c.RA = (uint)(0x800F78C4); if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SquareRoot0(c, m);
                // GP+280 ends with the integer length of this single pass.
                mem.WriteU32(c.GP + 280, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 280, c.V0);
            }
            // The epilogue restores RA and S4 through S0 from the frame. S1 comes from SP+20,
            // which both branches wrote.
            addr = c.SP + 36; c.RA = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 32; c.S4 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            addr = c.SP + 28; c.S3 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            addr = c.SP + 24; c.S2 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            addr = c.SP + 20; c.S1 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 16; c.S0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            // Releases the 40-byte frame, leaving SP as it was on entry.
            oldSp = c.SP;
            c.SP = c.SP + 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, oldSp);
        }
    }
}
