/*
 * Scales the values in A2 and A3 by 4096/360, passes them through RotSin and func_800FC6B8, and
 * stores the fixed-point results plus three stack arguments (each shifted left by 4) as 16-bit
 * fields. The fields are written into a table of 76-byte records in emulated memory, with A0
 * choosing the record and A1 the slot inside it. CpuContext holds the MIPS registers, and memory
 * goes through PSMemory. Register and memory operations are mirrored to PgxpCpu whenever
 * Pgxp.CpuTracking is on, so that tracking follows the same values. Nothing is written unless A0
 * is below 5 and A1 below 3. Saved registers and SP are restored on both paths.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes A0 = record index, A1 = slot index, A2 and A3 = the two values to scale, and three
    /// further 32-bit arguments from the caller's stack at entry SP+16, +20 and +24. It returns
    /// nothing in registers; its only effect is the memory writes. S0–S7, FP and RA are preserved
    /// through a 64-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FB3A4(CpuContext c0, IMemory m0)
    {
        // The cast throws InvalidCastException if the memory passed in is not a PSMemory.
        var memory = (PSMemory)m0;
        ExecutionTrace.Enter(0x800FB3A4u);
        // Keeps the old SP so the PGXP mirror of the SP adjustment can see the value before the
        // change.
        uint before_800FB3A4 = c0.SP;
        c0.SP -= 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-64)), c0.SP, before_800FB3A4);
        // S7 is saved before it is reused. After the frame drops by 64, SP+80 is the caller's
        // SP+16, so S7 then holds the fifth argument.
        memory.WriteU32(c0.SP + 52, c0.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c0.SP + 52, c0.S7);
        { uint addr = c0.SP + 80u; c0.S7 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c0.S7); }
        // The same save-then-reload pattern puts the sixth argument (caller SP+20) in FP and the
        // seventh (caller SP+24) in T0.
        memory.WriteU32(c0.SP + 56, c0.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c0.SP + 56, c0.FP);
        { uint addr = c0.SP + 84u; c0.FP = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c0.FP); }
        { uint addr = c0.SP + 88u; c0.T0 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c0.T0); }
        // A0, A1 and A3 are copied into callee-saved registers because the calls below overwrite
        // the argument registers.
        memory.WriteU32(c0.SP + 36, c0.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c0.SP + 36, c0.S3);
        c0.S3 = c0.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c0.S3);
        memory.WriteU32(c0.SP + 44, c0.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c0.SP + 44, c0.S5);
        c0.S5 = c0.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 5, c0.S5);
        memory.WriteU32(c0.SP + 48, c0.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c0.SP + 48, c0.S6);
        c0.S6 = c0.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(22, 7, c0.S6);
        { uint rhs = c0.S3; c0.V0 = ((int)c0.S3 < 5) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 19, unchecked((short)5), c0.V0, rhs); }
        // Both sides of the branch below still need these saves, because the shared epilogue
        // reloads every slot.
        memory.WriteU32(c0.SP + 60, c0.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c0.SP + 60, c0.RA);
        memory.WriteU32(c0.SP + 40, c0.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c0.SP + 40, c0.S4);
        memory.WriteU32(c0.SP + 32, c0.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c0.SP + 32, c0.S2);
        memory.WriteU32(c0.SP + 28, c0.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c0.SP + 28, c0.S1);
        memory.WriteU32(c0.SP + 24, c0.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c0.SP + 24, c0.S0);
        // The signed check keeps only records whose index is below 5. Failing it skips straight to
        // the epilogue.
        if (c0.V0 == 0)
        {
            // T0 goes to SP+16 on both paths. On the working path it is reloaded there after the
            // calls, since T0 is also used as HI/LO scratch.
            memory.WriteU32(c0.SP + 16, c0.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c0.SP + 16, c0.T0);
        }
        else
        {
            memory.WriteU32(c0.SP + 16, c0.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c0.SP + 16, c0.T0);
            { uint rhs = c0.S5; c0.V0 = ((int)c0.S5 < 3) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 21, unchecked((short)3), c0.V0, rhs); }
            // A second signed check requires the slot index to be below 3. Otherwise nothing is
            // written.
            if (c0.V0 == 0)
            {
                c0.S2 = 0xB60B0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c0.S2);
            }
            else
            {
                // S2 becomes the multiply-high constant used three times below. High word plus
                // dividend, shifted right 8, then minus the dividend's sign bit, gives the signed
                // quotient by 360, truncated toward zero.
                c0.S2 = 0xB60B0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c0.S2);
                { uint rhs = c0.S2; c0.S2 |= 0x60B7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, unchecked((ushort)0x60B7), c0.S2, rhs); }
                { uint rhs = c0.A2; c0.V1 = c0.A2 << 12; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 6, 12, c0.V1, rhs); }
                { uint a=c0.V1, b=c0.S2; var product = (long)(int)a * (long)(int)b; c0.LO = (uint)product; c0.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 18, c0.HI, c0.LO, a, b, true); }
                // Worked example with A2 = 90: V1 = 368640 and HI = -106496, so V0 = 262144, and
                // shifting right 8 gives 1024. A full 360 therefore maps to 4096.
                c0.T0 = c0.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c0.T0, c0.HI);
                {
                    uint rhs_a = c0.T0;
                    uint rhs_b = c0.V1;
                    c0.V0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 3, c0.V0, rhs_a, rhs_b);
                }
                { uint rhs = c0.V0; c0.V0 = (uint)((int)c0.V0 >> 8); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c0.V0, rhs); }
                { uint rhs = c0.V1; c0.V1 = (uint)((int)c0.V1 >> 31); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c0.V1, rhs); }
                {
                    // Subtracting the sign word (0 or -1) adds 1 for negative dividends. This
                    // turns the floor from the arithmetic shift into truncation toward zero.
                    uint rhs_a = c0.V0;
                    uint rhs_b = c0.V1;
                    c0.S4 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(20, 2, 3, c0.S4, rhs_a, rhs_b);
                }
                // S4 keeps the scaled A2 for a later call, and RotSin receives it in A0.
                c0.A0 = c0.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c0.A0);
                // RA is set to the address after the call site so callees that read RA see the
                // value the original jump would leave.
                c0.RA = 0x800FB428u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c0.RA);
                RotSin(c0, m0);
                { uint rhs = c0.S6; c0.A0 = c0.S6 << 12; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 22, 12, c0.A0, rhs); }
                { uint a=c0.A0, b=c0.S2; var product = (long)(int)a * (long)(int)b; c0.LO = (uint)product; c0.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 18, c0.HI, c0.LO, a, b, true); }
                // RotSin's V0 result is parked in S0, since V0 is overwritten by the next call.
                c0.S0 = c0.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c0.S0);
                c0.T0 = c0.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c0.T0, c0.HI);
                {
                    // The A3 value goes through the same divide-by-360 sequence and ends up in S1.
                    uint rhs_a = c0.T0;
                    uint rhs_b = c0.A0;
                    c0.V1 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 8, 4, c0.V1, rhs_a, rhs_b);
                }
                { uint rhs = c0.V1; c0.V1 = (uint)((int)c0.V1 >> 8); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 8, c0.V1, rhs); }
                { uint rhs = c0.A0; c0.A0 = (uint)((int)c0.A0 >> 31); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 31, c0.A0, rhs); }
                {
                    uint rhs_a = c0.V1;
                    uint rhs_b = c0.A0;
                    c0.S1 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(17, 3, 4, c0.S1, rhs_a, rhs_b);
                }
                c0.A0 = c0.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c0.A0);
                c0.RA = 0x800FB450u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c0.RA);
                // func_800FC6B8 takes the scaled A3, and its V0 result is multiplied by the RotSin
                // result in S0.
                func_800FC6B8(c0, m0);
                { uint a=c0.S0, b=c0.V0; var product = (long)(int)a * (long)(int)b; c0.LO = (uint)product; c0.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 2, c0.HI, c0.LO, a, b, true); }
                // Only LO is kept, so products that need more than 32 bits lose their high part.
                c0.T0 = c0.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c0.T0, c0.LO);
                {
                    // The product is negated before being scaled back by 4096.
                    uint rhs_a = 0u;
                    uint rhs_b = c0.T0;
                    c0.V1 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 8, c0.V1, rhs_a, rhs_b);
                }
                // A negative value gets 4095 added before the >>12 so the shift rounds toward
                // zero. For example, -5000 becomes -905, which shifts to -1 rather than -2.
                if ((int)c0.V1 >= 0)
                {
                    // A0 gets the scaled A2 on both paths, ready for the next func_800FC6B8 call.
                    c0.A0 = c0.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c0.A0);
                }
                else
                {
                    c0.A0 = c0.S4;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c0.A0);
                    { uint rhs = c0.V1; c0.V1 = c0.V1 + 0xFFFu; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)4095), c0.V1, rhs); }
                }
                { uint rhs = c0.V1; c0.S4 = (uint)((int)c0.V1 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(20, 3, 12, c0.S4, rhs); }
                c0.RA = 0x800FB470u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c0.RA);
                // S4 now holds the first result, and A0 still carries the scaled A2 value.
                func_800FC6B8(c0, m0);
                // A0 is loaded with the scaled A3 for the third call. S0 keeps the previous call's
                // result so the two can be multiplied.
                c0.A0 = c0.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c0.A0);
                c0.S0 = c0.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c0.S0);
                c0.RA = 0x800FB47Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c0.RA);
                func_800FC6B8(c0, m0);
                { uint a=c0.S0, b=c0.V0; var product = (long)(int)a * (long)(int)b; c0.LO = (uint)product; c0.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(16, 2, c0.HI, c0.LO, a, b, true); }
                // The same negate and round-toward-zero steps as above turn the product into the
                // second result in S0.
                c0.T0 = c0.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c0.T0, c0.LO);
                {
                    uint rhs_a = 0u;
                    uint rhs_b = c0.T0;
                    c0.S0 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 0, 8, c0.S0, rhs_a, rhs_b);
                }
                if ((int)c0.S0 < 0)
                {
                    { uint rhs = c0.S0; c0.S0 = c0.S0 + 0xFFFu; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4095), c0.S0, rhs); }
                }
                {
                    // A3 is negated before the divide-by-360 sequence, so RotSin receives the
                    // scaled value of -A3. The >>12 of S0 is interleaved with this sequence.
                    uint rhs_a = 0u;
                    uint rhs_b = c0.S6;
                    c0.A0 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 0, 22, c0.A0, rhs_a, rhs_b);
                }
                { uint rhs = c0.A0; c0.A0 = c0.A0 << 12; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 12, c0.A0, rhs); }
                { uint a=c0.A0, b=c0.S2; var product = (long)(int)a * (long)(int)b; c0.LO = (uint)product; c0.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 18, c0.HI, c0.LO, a, b, true); }
                { uint rhs = c0.S0; c0.S0 = (uint)((int)c0.S0 >> 12); if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 12, c0.S0, rhs); }
                c0.T0 = c0.HI;
                if (Pgxp.CpuTracking) PgxpCpu.Mfhi(8, c0.T0, c0.HI);
                {
                    uint rhs_a = c0.T0;
                    uint rhs_b = c0.A0;
                    c0.V0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 8, 4, c0.V0, rhs_a, rhs_b);
                }
                { uint rhs = c0.V0; c0.V0 = (uint)((int)c0.V0 >> 8); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 8, c0.V0, rhs); }
                { uint rhs = c0.A0; c0.A0 = (uint)((int)c0.A0 >> 31); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 31, c0.A0, rhs); }
                {
                    uint rhs_a = c0.V0;
                    uint rhs_b = c0.A0;
                    c0.A0 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 2, 4, c0.A0, rhs_a, rhs_b);
                }
                c0.RA = 0x800FB4BCu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c0.RA);
                // RotSin's V0 result becomes the third value.
                RotSin(c0, m0);
                { uint rhs = c0.S5; c0.A2 = c0.S5 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 21, 1, c0.A2, rhs); }
                {
                    // A1 = 6 × slot index, the byte offset of a three-halfword group. A2 keeps 2 ×
                    // slot index for the single-halfword arrays.
                    uint rhs_a = c0.A2;
                    uint rhs_b = c0.S5;
                    c0.A1 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 6, 21, c0.A1, rhs_a, rhs_b);
                }
                { uint rhs = c0.A1; c0.A1 = c0.A1 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 1, c0.A1, rhs); }
                { uint rhs = c0.S3; c0.A0 = c0.S3 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 19, 2, c0.A0, rhs); }
                {
                    // The shift-and-add chain forms 76 × record index: 4x+x = 5x, ×4 = 20x, minus
                    // x = 19x, ×4 = 76x.
                    uint rhs_a = c0.A0;
                    uint rhs_b = c0.S3;
                    c0.A0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 19, c0.A0, rhs_a, rhs_b);
                }
                { uint rhs = c0.A0; c0.A0 = c0.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c0.A0, rhs); }
                {
                    uint rhs_a = c0.A0;
                    uint rhs_b = c0.S3;
                    c0.A0 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 19, c0.A0, rhs_a, rhs_b);
                }
                { uint rhs = c0.A0; c0.A0 = c0.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c0.A0, rhs); }
                {
                    // For example, record 2 and slot 1 give 152 + 6 = 158.
                    uint rhs_a = c0.A1;
                    uint rhs_b = c0.A0;
                    c0.A1 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c0.A1, rhs_a, rhs_b);
                }
                {
                    // All three results are negated before storing. The two negations of the first
                    // two results cancel, and the third becomes the negated RotSin value.
                    uint rhs_a = 0u;
                    uint rhs_b = c0.S4;
                    c0.V1 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 20, c0.V1, rhs_a, rhs_b);
                }
                {
                    uint rhs_a = 0u;
                    uint rhs_b = c0.S0;
                    c0.S0 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 0, 16, c0.S0, rhs_a, rhs_b);
                }
                {
                    uint rhs_a = 0u;
                    uint rhs_b = c0.V0;
                    c0.V0 = rhs_a - rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c0.V0, rhs_a, rhs_b);
                }
                // The three values land in consecutive halfwords at 0x801E0000 - 15032 plus the
                // combined offset. Each store keeps only the low 16 bits.
                c0.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c0.At);
                { uint rhs_a = c0.At, rhs_b = c0.A1; c0.At = rhs_a + rhs_b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c0.At, rhs_a, rhs_b); }
                memory.WriteU16(c0.At - 15032u, (ushort)c0.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c0.At - 15032u, c0.V1);
                c0.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c0.At);
                { uint rhs_a = c0.At, rhs_b = c0.A1; c0.At = rhs_a + rhs_b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c0.At, rhs_a, rhs_b); }
                memory.WriteU16(c0.At - 15030u, (ushort)c0.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(16, c0.At - 15030u, c0.S0);
                c0.At = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c0.At);
                { uint rhs_a = c0.At, rhs_b = c0.A1; c0.At = rhs_a + rhs_b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 5, c0.At, rhs_a, rhs_b); }
                memory.WriteU16(c0.At - 15028u, (ushort)c0.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c0.At - 15028u, c0.V0);
                // A1 becomes a second base 32 bytes below the first, so these fields sit at record
                // offsets 0–17, ahead of the groups at 32–49.
                c0.A1 = 0x801E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c0.A1);
                { uint rhs = c0.A1; c0.A1 = c0.A1 - 15064u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-15064)), c0.A1, rhs); }
                {
                    // The fifth argument (in S7), shifted left 4, goes to record offset 0 plus 2 ×
                    // slot.
                    uint rhs_a = c0.A0;
                    uint rhs_b = c0.A1;
                    c0.V0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 5, c0.V0, rhs_a, rhs_b);
                }
                {
                    uint rhs_a = c0.A2;
                    uint rhs_b = c0.V0;
                    c0.V0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c0.V0, rhs_a, rhs_b);
                }
                { uint rhs = c0.S7; c0.V1 = c0.S7 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 23, 4, c0.V1, rhs); }
                memory.WriteU16(c0.V0, (ushort)c0.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c0.V0, c0.V1);
                { uint rhs = c0.A1; c0.V0 = c0.A1 + 6u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 5, unchecked((short)6), c0.V0, rhs); }
                {
                    uint rhs_a = c0.A0;
                    uint rhs_b = c0.V0;
                    c0.V0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c0.V0, rhs_a, rhs_b);
                }
                {
                    uint rhs_a = c0.A2;
                    uint rhs_b = c0.V0;
                    c0.V0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 6, 2, c0.V0, rhs_a, rhs_b);
                }
                { uint rhs = c0.FP; c0.V1 = c0.FP << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 30, 4, c0.V1, rhs); }
                // The sixth argument (in FP), shifted left 4, goes to record offset 6 plus 2 ×
                // slot.
                memory.WriteU16(c0.V0, (ushort)c0.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c0.V0, c0.V1);
                { uint addr = c0.SP + 16u; c0.T0 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr, c0.T0); }
                { uint rhs = c0.A1; c0.A1 = c0.A1 + 12u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)12), c0.A1, rhs); }
                {
                    uint rhs_a = c0.A0;
                    uint rhs_b = c0.A1;
                    c0.A0 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c0.A0, rhs_a, rhs_b);
                }
                {
                    uint rhs_a = c0.A2;
                    uint rhs_b = c0.A0;
                    c0.A2 = rhs_a + rhs_b;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(6, 6, 4, c0.A2, rhs_a, rhs_b);
                }
                { uint rhs = c0.T0; c0.V0 = c0.T0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 4, c0.V0, rhs); }
                // The seventh argument, reloaded from the frame because the calls clobber T0, is
                // shifted left 4 and stored at record offset 12 plus 2 × slot.
                memory.WriteU16(c0.A2, (ushort)c0.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c0.A2, c0.V0);
            }
        }
        { uint addr = c0.SP + 60u; c0.RA = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c0.RA); }
        { uint addr = c0.SP + 56u; c0.FP = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, addr, c0.FP); }
        { uint addr = c0.SP + 52u; c0.S7 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, addr, c0.S7); }
        { uint addr = c0.SP + 48u; c0.S6 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, addr, c0.S6); }
        { uint addr = c0.SP + 44u; c0.S5 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr, c0.S5); }
        { uint addr = c0.SP + 40u; c0.S4 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c0.S4); }
        { uint addr = c0.SP + 36u; c0.S3 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c0.S3); }
        { uint addr = c0.SP + 32u; c0.S2 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c0.S2); }
        { uint addr = c0.SP + 28u; c0.S1 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c0.S1); }
        { uint addr = c0.SP + 24u; c0.S0 = memory.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c0.S0); }
        { uint rhs = c0.SP; c0.SP = c0.SP + 64u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(64)), c0.SP, rhs); }
    }
}
