/*
 * Checks two index arguments and, when both are in range, fills two fixed-address tables from two
 * signed 16-bit inputs. A0 selects a 76-byte row and A1 selects a slot. A signed A0 below 5 and a
 * signed A1 below 3 let the work run; any other pair falls straight through to the epilogue. The
 * A1 slot is a 12-byte record in the first table that receives the raw inputs. The first table is
 * indexed by A1 alone, while the second is indexed by A0 and A1 together. Values derived through
 * RotSin and func_800FC6B8 fill three negated halfwords at 0x801E0000 + 76*A0 + 6*A1 in the second
 * table.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Follows the MIPS register contract on CpuContext: arguments arrive in A0–A3, and S0–S6
        /// and RA are saved in a 48-byte stack frame and reloaded before return. The only intended
        /// effects are the memory writes and the work done by the called routines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800FB588(CpuContext c, IMemory m)
        {
            // The cast requires m to be a PSMemory; any other IMemory implementation throws
            // InvalidCastException here.
            var mem = (PSMemory)m;
            // 2148513160 is 0x800FB588, the same address that appears in the method name.
            ExecutionTrace.Enter(2148513160u);
            // Opens a 48-byte frame; offsets 16 through 44 hold S0–S6 and RA, each a 4-byte word.
            c.SP = unchecked(c.SP - 48u);
            // Each Pgxp call mirrors the preceding operation into PgxpCpu only while CpuTracking
            // is on, using MIPS register numbers (29 is SP, 21 is S5, 31 is RA).
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, unchecked(c.SP + 48u)); }
            mem.WriteU32(unchecked(c.SP + 36u), c.S5);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, unchecked(c.SP + 36u), unchecked(c.S5)); }
            // A0 is copied into S5 because A0 is reused as the argument to every later call, and
            // S5 survives those calls.
            c.S5 = c.A0;
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 4, unchecked(c.S5)); }
            c.V1 = c.A1;
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 5, unchecked(c.V1)); }
            { uint __pgxp_rt = unchecked(c.S5);
            // This compare is signed, so negative A0 values also pass the bound of 5.
            c.V0 = ((int)c.S5 < 5) ? 1u : 0u;
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 21, unchecked((short)5), c.V0, __pgxp_rt); } }
            // RA must be saved because each call below overwrites it with its own return address.
            mem.WriteU32(unchecked(c.SP + 44u), c.RA);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, unchecked(c.SP + 44u), unchecked(c.RA)); }
            mem.WriteU32(unchecked(c.SP + 40u), c.S6);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, unchecked(c.SP + 40u), unchecked(c.S6)); }
            mem.WriteU32(unchecked(c.SP + 32u), c.S4);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, unchecked(c.SP + 32u), unchecked(c.S4)); }
            mem.WriteU32(unchecked(c.SP + 28u), c.S3);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, unchecked(c.SP + 28u), unchecked(c.S3)); }
            mem.WriteU32(unchecked(c.SP + 24u), c.S2);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, unchecked(c.SP + 24u), unchecked(c.S2)); }
            mem.WriteU32(unchecked(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, unchecked(c.SP + 20u), unchecked(c.S1)); }
            // Both branches save S0 so the frame is complete before the shared restore. When A0 is
            // 5 or more, nothing else runs.
            if (c.V0 == 0u)
            {
                mem.WriteU32(unchecked(c.SP + 16u), c.S0);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, unchecked(c.SP + 16u), unchecked(c.S0)); }
            }
            else
            {
            mem.WriteU32(unchecked(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, unchecked(c.SP + 16u), unchecked(c.S0)); }
            { uint __pgxp_rt = unchecked(c.V1);
            // Second signed bound: A1 must be below 3 (negatives included) for any table write to
            // happen.
            c.V0 = ((int)c.V1 < 3) ? 1u : 0u;
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, unchecked((short)3), c.V0, __pgxp_rt); } }
            if (c.V0 == 0u)
            {
                // Only the upper half of S4 is set on the skip path; the working path completes it
                // with the OR below.
                c.S4 = unchecked(3054174208u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(20, c.S4); }
            }
            else
            {
                c.S4 = unchecked(3054174208u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(20, c.S4); }
                { uint __pgxp_rt = unchecked(c.S4);
                // S4 now holds the full 32-bit multiplier that is reused by all three division
                // sequences.
                c.S4 = c.S4 | 24759;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Ori(20, 20, unchecked((ushort)24759), c.S4, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A2);
                // This shift and the arithmetic shift back sign-extend the low 16 bits of A2. For
                // example, 0x0001FFFF becomes -1 and 0x00000005 stays 5.
                c.A1 = c.A2 << 16;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 6, 16, c.A1, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A1);
                c.A1 = (uint)((int)c.A1 >> 16);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A1);
                // Scales the A2 value by 4096 before dividing it by the multiplier sequence.
                c.A0 = c.A1 << 12;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 5, 12, c.A0, __pgxp_rt); } }
                { 
                    { long __d = (long)unchecked((int)c.A0) * unchecked((int)c.S4); c.HI = (uint)(__d >> 32); c.LO = (uint)__d; };
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 20, c.HI, c.LO, c.A0, c.S4, true); }
                }
                { uint __pgxp_rt = unchecked(c.V1);
                // V1 = A1*3*4 = 12*A1, the byte offset of a 12-byte record; A1 = 2 gives S6 = 6
                // and V1 = 24.
                c.V0 = c.V1 << 1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.V0), __pgxp_rt1 = unchecked(c.V1);
                c.S6 = c.V0 + c.V1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(22, 2, 3, c.S6, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.S6);
                c.V1 = c.S6 << 2;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 22, 2, c.V1, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A3);
                // S2 is the sign-extended low half of A3, kept in a saved register for later use.
                c.V0 = c.A3 << 16;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 7, 16, c.V0, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.V0);
                c.S2 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(18, 2, 16, c.S2, __pgxp_rt); } }
                // Record address is 0x801E0000 + 12*A1, with fields at -15148, -15144 and -15140.
                // For A1 = 2 the first word lands at 0x801E0000 + 24 - 15148.
                c.At = unchecked(2149449728u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                { uint __pgxp_rt0 = unchecked(c.At), __pgxp_rt1 = unchecked(c.V1);
                c.At = c.At + c.V1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, __pgxp_rt0, __pgxp_rt1); } }
                mem.WriteU32(unchecked(c.At - 15148u), c.S2);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, unchecked(c.At - 15148u), unchecked(c.S2)); }
                c.At = unchecked(2149449728u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                { uint __pgxp_rt0 = unchecked(c.At), __pgxp_rt1 = unchecked(c.V1);
                c.At = c.At + c.V1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, __pgxp_rt0, __pgxp_rt1); } }
                // The middle word of the record is cleared to zero on every write.
                mem.WriteU32(unchecked(c.At - 15144u), 0);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, unchecked(c.At - 15144u), unchecked(0u)); }
                c.At = unchecked(2149449728u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                { uint __pgxp_rt0 = unchecked(c.At), __pgxp_rt1 = unchecked(c.V1);
                c.At = c.At + c.V1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 3, c.At, __pgxp_rt0, __pgxp_rt1); } }
                // The third word receives the sign-extended A2, stored before it is consumed by
                // the division below.
                mem.WriteU32(unchecked(c.At - 15140u), c.A1);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, unchecked(c.At - 15140u), unchecked(c.A1)); }
                // HI holds the upper 32 bits of the signed 64-bit product. Adding the dividend,
                // shifting right by 8, and then subtracting (dividend >> 31) gives a signed
                // quotient. That shift is -1 for a negative dividend and 0 otherwise, so
                // subtracting it rounds a negative result toward zero.
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(8, c.T0, unchecked(c.HI)); }
                { uint __pgxp_rt0 = unchecked(c.T0), __pgxp_rt1 = unchecked(c.A0);
                c.V0 = c.T0 + c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 8, 4, c.V0, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.V0);
                c.V0 = (uint)((int)c.V0 >> 8);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 8, c.V0, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A0);
                c.A0 = (uint)((int)c.A0 >> 31);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 31, c.A0, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.V0), __pgxp_rt1 = unchecked(c.A0);
                c.S3 = c.V0 - c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(19, 2, 4, c.S3, __pgxp_rt0, __pgxp_rt1); } }
                // The quotient goes out as RotSin's argument in A0 and is also kept in S3 for the
                // func_800FC6B8 call below.
                c.A0 = c.S3;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, unchecked(c.A0)); }
                // RA is set to 0x800FB630, the address after this call site, matching what a MIPS
                // jal would leave.
                c.RA = unchecked(2148513328u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                RotSin(c, m);
                { uint __pgxp_rt = unchecked(c.S2);
                // The sign-extended A3 value gets the same scale by 4096 and the same
                // multiply-high division.
                c.A0 = c.S2 << 12;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 18, 12, c.A0, __pgxp_rt); } }
                { 
                    { long __d = (long)unchecked((int)c.A0) * unchecked((int)c.S4); c.HI = (uint)(__d >> 32); c.LO = (uint)__d; };
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 20, c.HI, c.LO, c.A0, c.S4, true); }
                }
                // RotSin's result in V0 is moved to S0 before func_800FC6B8 can overwrite V0.
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, unchecked(c.S0)); }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(8, c.T0, unchecked(c.HI)); }
                { uint __pgxp_rt0 = unchecked(c.T0), __pgxp_rt1 = unchecked(c.A0);
                c.V1 = c.T0 + c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 8, 4, c.V1, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.V1);
                c.V1 = (uint)((int)c.V1 >> 8);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(3, 3, 8, c.V1, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A0);
                c.A0 = (uint)((int)c.A0 >> 31);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 31, c.A0, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.V1), __pgxp_rt1 = unchecked(c.A0);
                c.S1 = c.V1 - c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(17, 3, 4, c.S1, __pgxp_rt0, __pgxp_rt1); } }
                // The A3 quotient is kept in S1 so it can be passed again to the third
                // func_800FC6B8 call.
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, unchecked(c.A0)); }
                c.RA = unchecked(2148513368u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                func_800FC6B8(c, m);
                { 
                    { long __d = (long)unchecked((int)c.S0) * unchecked((int)c.V0); c.HI = (uint)(__d >> 32); c.LO = (uint)__d; };
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(16, 2, c.HI, c.LO, c.S0, c.V0, true); }
                }
                // LO holds the low 32 bits of S0*V0, the RotSin result times the first
                // func_800FC6B8 result; it is negated into V1.
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(8, c.T0, unchecked(c.LO)); }
                { uint __pgxp_rt0 = unchecked(0u), __pgxp_rt1 = unchecked(c.T0);
                c.V1 = 0 - c.T0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 0, 8, c.V1, __pgxp_rt0, __pgxp_rt1); } }
                // Adding 4095 to a negative value before the 12-bit arithmetic shift makes the
                // division by 4096 truncate toward zero. For example, -5000 becomes -905 >> 12 =
                // -1, whereas -5000 >> 12 alone gives -2.
                if ((int)c.V1 >= 0)
                {
                    // A0 takes the A2 quotient from S3 before S3 is overwritten just below, so the
                    // next call receives that quotient and not the new product.
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, unchecked(c.A0)); }
                }
                else
                {
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, unchecked(c.A0)); }
                    { uint __pgxp_rt = unchecked(c.V1);
                    c.V1 = c.V1 + 4095;
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, unchecked((short)4095), c.V1, __pgxp_rt); } }
                }
                { uint __pgxp_rt = unchecked(c.V1);
                // S3 = -(S0*V0)/4096, truncated toward zero; this value is later negated and
                // stored as the first halfword.
                c.S3 = (uint)((int)c.V1 >> 12);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(19, 3, 12, c.S3, __pgxp_rt); } }
                c.RA = unchecked(2148513400u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                // Second func_800FC6B8 call on the A2 quotient; its result is kept in S0 so the
                // third call cannot clobber it.
                func_800FC6B8(c, m);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, unchecked(c.A0)); }
                c.S0 = c.V0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, unchecked(c.S0)); }
                c.RA = unchecked(2148513412u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                // Third func_800FC6B8 call on the A3 quotient held in S1; the result arrives in
                // V0.
                func_800FC6B8(c, m);
                { 
                    { long __d = (long)unchecked((int)c.S0) * unchecked((int)c.V0); c.HI = (uint)(__d >> 32); c.LO = (uint)__d; };
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(16, 2, c.HI, c.LO, c.S0, c.V0, true); }
                }
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(8, c.T0, unchecked(c.LO)); }
                { uint __pgxp_rt0 = unchecked(0u), __pgxp_rt1 = unchecked(c.T0);
                // S0 becomes the negated low product of the two func_800FC6B8 results, divided by
                // 4096 below with the same rounding rule.
                c.S0 = 0 - c.T0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(16, 0, 8, c.S0, __pgxp_rt0, __pgxp_rt1); } }
                if ((int)c.S0 < 0)
                {
                    { uint __pgxp_rt = unchecked(c.S0);
                    c.S0 = c.S0 + 4095;
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, unchecked((short)4095), c.S0, __pgxp_rt); } }
                }
                { uint __pgxp_rt0 = unchecked(0u), __pgxp_rt1 = unchecked(c.S2);
                // A3 is negated before the same scale and division, so this RotSin call receives
                // the quotient of -A3 rather than A3.
                c.A0 = 0 - c.S2;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 0, 18, c.A0, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.A0);
                c.A0 = c.A0 << 12;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 12, c.A0, __pgxp_rt); } }
                { 
                    { long __d = (long)unchecked((int)c.A0) * unchecked((int)c.S4); c.HI = (uint)(__d >> 32); c.LO = (uint)__d; };
                    if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mult(4, 20, c.HI, c.LO, c.A0, c.S4, true); }
                }
                { uint __pgxp_rt = unchecked(c.S0);
                // This shift finishes S0 = -(product)/4096; the 4095 bias added above applies only
                // when the value was negative.
                c.S0 = (uint)((int)c.S0 >> 12);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(16, 16, 12, c.S0, __pgxp_rt); } }
                c.T0 = c.HI;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(8, c.T0, unchecked(c.HI)); }
                { uint __pgxp_rt0 = unchecked(c.T0), __pgxp_rt1 = unchecked(c.A0);
                c.V0 = c.T0 + c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 8, 4, c.V0, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.V0);
                c.V0 = (uint)((int)c.V0 >> 8);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 8, c.V0, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.A0);
                c.A0 = (uint)((int)c.A0 >> 31);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 31, c.A0, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.V0), __pgxp_rt1 = unchecked(c.A0);
                c.A0 = c.V0 - c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(4, 2, 4, c.A0, __pgxp_rt0, __pgxp_rt1); } }
                c.RA = unchecked(2148513476u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA); }
                // RotSin's result in V0 becomes the third stored value after negation.
                RotSin(c, m);
                { uint __pgxp_rt = unchecked(c.S6);
                // A0 = 2*S6 = 6*A1, the byte offset of a 6-byte slot of three halfwords.
                c.A0 = c.S6 << 1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 22, 1, c.A0, __pgxp_rt); } }
                { uint __pgxp_rt = unchecked(c.S5);
                // V1 grows S5 through 4*S5, then 5*S5, then 20*S5, then 19*S5, and finally 76*S5,
                // the row stride in bytes.
                c.V1 = c.S5 << 2;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 21, 2, c.V1, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.V1), __pgxp_rt1 = unchecked(c.S5);
                c.V1 = c.V1 + c.S5;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 21, c.V1, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.V1);
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.V1), __pgxp_rt1 = unchecked(c.S5);
                c.V1 = c.V1 - c.S5;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 3, 21, c.V1, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt = unchecked(c.V1);
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sll(3, 3, 2, c.V1, __pgxp_rt); } }
                { uint __pgxp_rt0 = unchecked(c.A0), __pgxp_rt1 = unchecked(c.V1);
                // The combined offset is 76*S5 + 6*A1; S5 = 1 and A1 = 2 give 76 + 12 = 88.
                c.A0 = c.A0 + c.V1;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 4, 3, c.A0, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt0 = unchecked(0u), __pgxp_rt1 = unchecked(c.S3);
                // All three stored values are negated: the S3 product, the S0 product and the last
                // RotSin result.
                c.V1 = 0 - c.S3;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(3, 0, 19, c.V1, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt0 = unchecked(0u), __pgxp_rt1 = unchecked(c.S0);
                c.S0 = 0 - c.S0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(16, 0, 16, c.S0, __pgxp_rt0, __pgxp_rt1); } }
                { uint __pgxp_rt0 = unchecked(0u), __pgxp_rt1 = unchecked(c.V0);
                c.V0 = 0 - c.V0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 0, 2, c.V0, __pgxp_rt0, __pgxp_rt1); } }
                // Three halfwords go to 0x801E0000 + offset at -15032, -15030 and -15028. Only the
                // low 16 bits of each value are kept, so any higher bits are dropped.
                c.At = unchecked(2149449728u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                { uint __pgxp_rt0 = unchecked(c.At), __pgxp_rt1 = unchecked(c.A0);
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, __pgxp_rt0, __pgxp_rt1); } }
                mem.WriteU16(unchecked(c.At - 15032u), unchecked((ushort)c.V1));
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, unchecked(c.At - 15032u), unchecked(c.V1)); }
                c.At = unchecked(2149449728u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                { uint __pgxp_rt0 = unchecked(c.At), __pgxp_rt1 = unchecked(c.A0);
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, __pgxp_rt0, __pgxp_rt1); } }
                mem.WriteU16(unchecked(c.At - 15030u), unchecked((ushort)c.S0));
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(16, unchecked(c.At - 15030u), unchecked(c.S0)); }
                c.At = unchecked(2149449728u);
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At); }
                { uint __pgxp_rt0 = unchecked(c.At), __pgxp_rt1 = unchecked(c.A0);
                c.At = c.At + c.A0;
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 4, c.At, __pgxp_rt0, __pgxp_rt1); } }
                mem.WriteU16(unchecked(c.At - 15028u), unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, unchecked(c.At - 15028u), unchecked(c.V0)); }
            }
            }
            // Both the skip path and the working path reach this restore, which reloads every
            // register saved in the prologue from the same offsets.
            c.RA = mem.ReadU32(unchecked(c.SP + 44u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, unchecked(c.SP + 44u), c.RA); }
            c.S6 = mem.ReadU32(unchecked(c.SP + 40u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, unchecked(c.SP + 40u), c.S6); }
            c.S5 = mem.ReadU32(unchecked(c.SP + 36u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, unchecked(c.SP + 36u), c.S5); }
            c.S4 = mem.ReadU32(unchecked(c.SP + 32u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, unchecked(c.SP + 32u), c.S4); }
            c.S3 = mem.ReadU32(unchecked(c.SP + 28u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, unchecked(c.SP + 28u), c.S3); }
            c.S2 = mem.ReadU32(unchecked(c.SP + 24u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, unchecked(c.SP + 24u), c.S2); }
            c.S1 = mem.ReadU32(unchecked(c.SP + 20u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, unchecked(c.SP + 20u), c.S1); }
            c.S0 = mem.ReadU32(unchecked(c.SP + 16u));
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, unchecked(c.SP + 16u), c.S0); }
            { uint __pgxp_rt = unchecked(c.SP);
            // Releases the 48-byte frame, returning SP to the value it had on entry.
            c.SP = unchecked(c.SP + 48u);
            if (Pgxp.CpuTracking) { global::RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, __pgxp_rt); } }
        }
    }
}
