/*
 * Recompiled processor routines that work on a shared CpuContext register file and an IMemory,
 * using MIPS register names for the machine's registers. Each routine first records its original
 * address with ExecutionTrace, takes arguments in A0–A2 and leaves results in V0. While
 * Pgxp.CpuTracking is on, each routine reports its register and memory steps to PgxpCpu so the
 * tracker follows the same values. Calls go either directly, as from the float conversion to
 * _err_math with RA set by hand, or through Dispatcher.Call for a raw target address.
 */
#pragma warning disable CS0169, CS0649, CS1591
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TraceOnlyStub(CpuContext c, IMemory m)
        {
            // Records entry at 0x80104124 and nothing else; registers and memory are left
            // unchanged.
            ExecutionTrace.Enter(0x80104124u);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010412C(CpuContext c, IMemory m)
        {
            // The cast requires the caller to pass a PSMemory; any other IMemory throws
            // InvalidCastException here.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010412Cu);
            // Move $2, $4
            c.V0 = c.A0;
            // Each PgxpCpu call mirrors the step just before it, by register number, and runs only
            // while Pgxp.CpuTracking is set; the computed values do not depend on it.
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            // Addu $5, $5, $6
            uint add_t0 = c.A1;
            uint add_t1 = c.A2;
            // Example: A0=0x80010000, A1=5, A2=3 stores the word 8 at 0x80010000 and leaves A1 at
            // 8.
            c.A1 = add_t0 + add_t1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 6, c.A1, add_t0, add_t1);
            // Sw $5, 0x0($2)
            mem.WriteU32(c.V0, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0, c.A1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010413C(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x8010413Cu);
            // T2 carries 0xA0, the address handed to Dispatcher.Call; T1 is set to 0x2F before the
            // call so the code reached there can read it.
            c.T2 = 0xA0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 0x2Fu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            // Control passes to whatever Dispatcher resolves for 0xA0, and any registers that code
            // changes stay changed on return.
            Dispatcher.Call(c, m, c.T2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void FloatToIntConvert(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8010414Cu);
            // Addiu $29, $29, -0x18
            uint addiu_t = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, addiu_t);
            // Lui $2, 0x7fff
            c.V0 = 0x7FFF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // Ori $2, $2, 0xffff
            uint r9 = c.V0;
            c.V0 = c.V0 | 0xFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, c.V0, r9);
            // And $2, $4, $2
            uint r10 = c.A0;
            uint r11 = c.V0;
            c.V0 = r10 & r11;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 4, 2, c.V0, r10, r11);
            // Sw $31, 0x10($29)
            if (c.V0 != 0u) // Bne $2, $0
            {
                mem.WriteU32(c.SP + 16u, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
                // Sra $2, $4, 23
                uint r18 = c.A0;
                c.V0 = (uint)((int)c.A0 >> 23);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 4, 23, c.V0, r18);
                // Andi $5, $2, 0xff
                uint r19 = c.V0;
                c.A1 = c.V0 & 0xFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 2, (ushort)255, c.A1, r19);
                // Addiu $6, $5, -0x9d
                uint r20 = c.A1;
                // A2 = exponent - 157; a positive value means exponent 158 or more, a magnitude of
                // at least 2^31 (infinities and NaN included) that cannot fit a signed 32-bit
                // result.
                c.A2 = c.A1 - 157u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 5, (short)(-157), c.A2, r20);
                // Blez $6
                if ((int)c.A2 <= 0)
                {
                    // Lui $3, 0x80
                    c.V1 = 0x800000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    // Lui $2, 0x7f
                    c.V0 = 0x7F0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    // Ori $2, $2, 0xffff
                    uint r31 = c.V0;
                    c.V0 = c.V0 | 0xFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, c.V0, r31);
                    // And $2, $4, $2
                    uint lhs2 = c.A0;
                    uint rhs2 = c.V0;
                    c.V0 = lhs2 & rhs2;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 4, 2, c.V0, lhs2, rhs2);
                    // Or $2, $2, $3
                    uint or_rs1 = c.V0;
                    uint or_rs2 = c.V1;
                    c.V0 = or_rs1 | or_rs2;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, or_rs1, or_rs2);
                    // Sll $3, $2, 7
                    uint r39 = c.V0;
                    c.V1 = c.V0 << 7;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 7, c.V1, r39);
                    // Addiu $2, $5, -0x7e
                    uint r40 = c.A1;
                    // The unsigned compare accepts exponents 126 through 157; smaller exponents
                    // (magnitudes below 0.5, denormals included) wrap to large values and give 0.
                    c.V0 = c.A1 - 126u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 5, (short)(-126), c.V0, r40);
                    // Sltiu $2, $2, 0x20
                    uint r41 = c.V0;
                    c.V0 = (uint)(c.V0 < 32u ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)32, c.V0, r41);
                    if (c.V0 != 0u) // Bne $2, $0
                    {
                        // Subu $2, $0, $6
                        uint lhs3 = 0u;
                        uint rhs3 = c.A2;
                        // The shift count is 157 - exponent, from 0 to 31, and the bits shifted
                        // out are dropped, truncating toward zero. Example: 3.5f = 0x40600000,
                        // exponent 128, mantissa word 0x70000000, shift 29 gives 3.
                        c.V0 = lhs3 - rhs3;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 6, c.V0, lhs3, rhs3);
                        if (c.V1 != 0u) // Bne $3, $0
                        {
                            // Srav $3, $3, $2
                            uint shift_rs1 = c.V0;
                            uint shift_rs2 = c.V1;
                            c.V1 = (uint)((int)shift_rs2 >> ((int)shift_rs1 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)shift_rs1 & 31, c.V1, shift_rs2);
                            // Negative inputs get the magnitude negated, so -3.5f gives 0xFFFFFFFD
                            // (-3).
                            if ((int)c.A0 >= 0) // Bgez $4
                            {
                                // Move $2, $3
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                            }
                            else
                            {
                                // Move $2, $3
                                c.V0 = c.V1;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 3, c.V0);
                                // Subu $2, $0, $2
                                uint lhs4 = 0u;
                                uint rhs4 = c.V0;
                                c.V0 = lhs4 - rhs4;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs4, rhs4);
                            }
                        }
                        else
                        {
                            // Move $2, $0
                            c.V0 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                        }
                    }
                    else
                    {
                        // Move $2, $0
                        c.V0 = 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    }
                }
                else
                {
                    // Lui $3, 0x80
                    c.V1 = 0x800000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    // Overflow saturates by sign: negative inputs give 0x80000000 directly,
                    // positive ones 0x7FFFFFFF after _err_math; A0 is set to 0x22 on both paths.
                    if ((int)c.A0 < 0) // Bltz $4
                    {
                        uint r24 = 0u;
                        // Ori $4, $0, 0x22
                        c.A0 = 0x22u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)34, c.A0, r24);
                        // Lui $2, 0x8000
                        c.V0 = 0x80000000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    }
                    else
                    {
                        uint r25 = 0u;
                        // Ori $4, $0, 0x22
                        c.A0 = 0x22u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)34, c.A0, r25);
                        uint r26 = 0u;
                        // Ori $5, $0, 0x12
                        c.A1 = 0x12u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)18, c.A1, r26);
                        // Jal _err_math
                        c.RA = 0x80104194u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        _err_math(c, m);
                        // Lui $2, 0x7fff
                        c.V0 = 0x7FFF0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        // Ori $2, $2, 0xffff
                        uint r30 = c.V0;
                        c.V0 = c.V0 | 0xFFFFu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)65535, c.V0, r30);
                    }
                }
            }
            else
            {
                // Zero input: only bit 31 is kept, so +0.0 yields 0 and -0.0 yields 0x80000000.
                mem.WriteU32(c.SP + 16u, c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
                // Lui $2, 0x8000
                c.V0 = 0x80000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // And $2, $4, $2
                uint lhs1 = c.A0;
                uint rhs1 = c.V0;
                c.V0 = lhs1 & rhs1;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 4, 2, c.V0, lhs1, rhs1);
            }
            // Lw $31, 0x10($29)
            uint r52 = c.SP + 16u;
            // RA is reloaded from the frame slot written on both paths above, undoing the
            // overwrite by the _err_math call before the frame is released.
            c.RA = mem.ReadU32(r52);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, r52, c.RA);
            // Jr $31
            // Addiu $29, $29, 0x18
            uint lhs5 = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, lhs5);
        }
    }
}
