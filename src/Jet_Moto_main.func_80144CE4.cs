using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Passes the incoming A1 to func_80151CD4 along with the stack slot SP+16 as an out-pointer.
    /// When the call returns 1, the value it wrote is scaled by 16384.0, truncated to int and
    /// stored at the address that arrived in A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80144CE4(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is not a PSMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80144CE4u);
        { uint _t = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, _t); } // ADDIU SP, SP, FFE0
        // S0 carries the destination pointer across both calls. It is callee-saved, so the
        // caller's value is spilled here and restored before return.
        mem.WriteU32((c.SP + 24u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0); // SW S0, [SP + 18]
        { c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0); } // OR S0, A0, ZERO
        { c.A0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0); } // OR A0, A1, ZERO
        mem.WriteU32((c.SP + 28u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA); // SW RA, [SP + 1C]
        { uint _t = c.SP; c.A1 = c.SP + 16u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, _t); } // ADDIU A1, SP, 10
        c.RA = 0x80144D00u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80151CD4(c, m); // JAL func_80151CD4
        { uint _ot = 0u; c.V1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)1), c.V1, _ot); } // ORI V1, ZERO, 0001
        // Only a return value of exactly 1 runs the scaling.
        if (c.V0 == c.V1)
        {
            { uint _t = c.SP + 16u; c.A0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _t, c.A0); } // LW A0, [SP + 10]
            // 0x46800000 is float 16384.0. For example, 1.5f in the slot gives 24576.0, which
            // converts to 24576.
            c.A1 = 0x4680_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1); // LUI A1, $4680
            c.RA = 0x80144D1Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m); // JAL func_80104200
            { c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0); } // OR A0, V0, ZERO
            c.RA = 0x80144D24u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // __fixsfsi truncates toward zero, so a product of 24576.9 gives 24576 and -3.7 gives
            // -3.
            FloatToIntConvert(c, m); // JAL __fixsfsi
            mem.WriteU32((c.SP + 20u), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0); // SW V0, [SP + 14]
        }
        { uint _t = c.SP + 20u; c.V1 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1); } // LW V1, [SP + 14]
        { c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0); } // OR V0, S0, ZERO
        // The result is written as one 32-bit word to the address A0 held on entry, so that
        // address must be writable.
        mem.WriteU32(c.V0, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1); // SW V1, [V0]
        { uint _t = c.SP + 28u; c.RA = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t, c.RA); } // LW RA, [SP + 1C]
        { uint _t = c.SP + 24u; c.S0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0); } // LW S0, [SP + 18]
        { uint _t = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, _t); } // ADDIU SP, SP, 0020
    }

    /// <summary>
    /// Same steps as func_80144CE4, except the scale factor is 64.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80144D48(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80144D48u);
        { uint _t = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, _t); } // ADDIU SP, SP, FFE0
        mem.WriteU32((c.SP + 24u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0); // SW S0, [SP + 18]
        { c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0); } // OR S0, A0, ZERO
        { c.A0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0); } // OR A0, A1, ZERO
        mem.WriteU32((c.SP + 28u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA); // SW RA, [SP + 1C]
        { uint _t = c.SP; c.A1 = c.SP + 16u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, _t); } // ADDIU A1, SP, 10
        c.RA = 0x80144D64u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80151CD4(c, m); // JAL func_80151CD4
        { uint _ot = 0u; c.V1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)1), c.V1, _ot); } // ORI V1, ZERO, 0001
        if (c.V0 == c.V1)
        {
            { uint _t = c.SP + 16u; c.A0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _t, c.A0); } // LW A0, [SP + 10]
            // 0x42800000 is float 64.0. For example, 1.5f in the slot gives 96.
            c.A1 = 0x4280_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1); // LUI A1, $4280
            c.RA = 0x80144D80u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m); // JAL func_80104200
            { c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0); } // OR A0, V0, ZERO
            c.RA = 0x80144D88u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m); // JAL __fixsfsi
            mem.WriteU32((c.SP + 20u), c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0); // SW V0, [SP + 14]
        }
        { uint _t = c.SP + 20u; c.V1 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _t, c.V1); } // LW V1, [SP + 14]
        { c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0); } // OR V0, S0, ZERO
        mem.WriteU32(c.V0, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1); // SW V1, [V0]
        { uint _t = c.SP + 28u; c.RA = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t, c.RA); } // LW RA, [SP + 1C]
        { uint _t = c.SP + 24u; c.S0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0); } // LW S0, [SP + 18]
        { uint _t = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, _t); } // ADDIU SP, SP, 0020
    }

    /// <summary>
    /// Returns in V0 the word func_80151BBC wrote to SP+16 when that call returns nonzero, and 0
    /// otherwise. The call receives this function's A0 unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80144DAC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80144DACu);
        { uint _t = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, _t); } // ADDIU SP, SP, FFE0
        mem.WriteU32((c.SP + 24u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0); // SW S0, [SP + 18]
        // S0 = 0 is the result returned when the lookup reports nothing.
        c.S0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0); // OR S0, ZERO, ZERO
        mem.WriteU32((c.SP + 28u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA); // SW RA, [SP + 1C]
        { uint _t = c.SP; c.A1 = c.SP + 16u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)16), c.A1, _t); } // ADDIU A1, SP, 10
        c.RA = 0x80144DC4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80151BBC(c, m); // JAL func_80151BBC
        // A zero from func_80151BBC means the stack slot is never read.
        if (c.V0 == 0u)
        {
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0); // OR V0, S0, ZERO
        }
        else
        {
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0); // OR V0, S0, ZERO
            { uint _t = c.SP + 16u; c.S0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0); } // LW S0, [SP + 10]
            c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0); // OR V0, S0, ZERO
        }
        { uint _t = c.SP + 28u; c.RA = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t, c.RA); } // LW RA, [SP + 1C]
        { uint _t = c.SP + 24u; c.S0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0); } // LW S0, [SP + 18]
        { uint _t = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, _t); } // ADDIU SP, SP, 0020
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80144DEC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80144DECu);
        { uint _t = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, _t); } // ADDIU SP, SP, FFE8
        mem.WriteU32((c.SP + 16u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0); // SW S0, [SP + 10]
        // S0 holds float 16384.0 (0x46800000) for both products. S0 is preserved across calls
        // under the MIPS convention and A1 is not, so A1 is reloaded from S0 before each
        // ComputeFloatProduct.
        c.S0 = 0x4680_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0); // LUI S0, $4680
        // A0 gets the float bits 0x3F99999A, which is 1.2f; with the 16384.0 multiplier in S0 the
        // product is 19660.8.
        c.A0 = 0x3F99_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0); // LUI A0, $3F99
        { uint _ot = c.A0; c.A0 = c.A0 | 0x999Au; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)0x999A), c.A0, _ot); } // ORI A0, A0, 999A
        mem.WriteU32((c.SP + 20u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA); // SW RA, [SP + 14]
        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1); // OR A1, S0, ZERO
        c.RA = 0x80144E0Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m); // JAL func_80104200
        { c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0); } // OR A0, V0, ZERO
        c.RA = 0x80144E14u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m); // JAL __fixsfsi
        // 0x3F59999A is 0.85f, giving the product 0.85 × 16384.0 = 13926.4.
        c.A0 = 0x3F59_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0); // LUI A0, $3F59
        { uint _ot = c.A0; c.A0 = c.A0 | 0x999Au; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)0x999A), c.A0, _ot); } // ORI A0, A0, 999A
        c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1); // OR A1, S0, ZERO
        { uint _ot = 0u; c.V0 = 0x4CCCu; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x4CCC), c.V0, _ot); } // ORI V0, ZERO, 4CCC
        // 0x4CCC is 19660, the truncation of 1.2 × 16384.0, stored as a full word at GP+0x514.
        mem.WriteU32(c.GP + 1300u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1300u, c.V0); // SW V0, [GP + 514]
        c.RA = 0x80144E30u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ComputeFloatProduct(c, m); // JAL func_80104200
        { c.A0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0); } // OR A0, V0, ZERO
        c.RA = 0x80144E38u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        FloatToIntConvert(c, m); // JAL __fixsfsi
        // V1 becomes 0x7FFFFFFF, the largest signed 32-bit value, written below to the four words
        // GP+0x518 through GP+0x524.
        c.V1 = 0x7FFF_0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1); // LUI V1, $7FFF
        { uint _ot = c.V1; c.V1 = c.V1 | 0xFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort)0xFFFF), c.V1, _ot); } // ORI V1, V1, FFFF
        { uint _ot = 0u; c.V0 = 0x3666u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x3666), c.V0, _ot); } // ORI V0, ZERO, 3666
        // 0x3666 is 13926, the truncation of 0.85 × 16384.0, stored at GP+0x510.
        mem.WriteU32(c.GP + 1296u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 1296u, c.V0); // SW V0, [GP + 510]
        // The five words GP+0x528 through GP+0x538 are zeroed. Every store in this run hits its
        // own address, so their order does not change the result.
        mem.WriteU32(c.GP + 1336u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1336u, 0u); // SW ZERO, [GP + 538]
        mem.WriteU32(c.GP + 1332u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1332u, 0u); // SW ZERO, [GP + 534]
        mem.WriteU32(c.GP + 1328u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1328u, 0u); // SW ZERO, [GP + 530]
        mem.WriteU32(c.GP + 1324u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1324u, 0u); // SW ZERO, [GP + 52C]
        mem.WriteU32(c.GP + 1320u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 1320u, 0u); // SW ZERO, [GP + 528]
        mem.WriteU32(c.GP + 1316u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1316u, c.V1); // SW V1, [GP + 524]
        mem.WriteU32(c.GP + 1312u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1312u, c.V1); // SW V1, [GP + 520]
        mem.WriteU32(c.GP + 1308u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1308u, c.V1); // SW V1, [GP + 51C]
        mem.WriteU32(c.GP + 1304u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.GP + 1304u, c.V1); // SW V1, [GP + 518]
        { uint _t = c.SP + 20u; c.RA = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _t, c.RA); } // LW RA, [SP + 14]
        { uint _t = c.SP + 16u; c.S0 = mem.ReadU32(_t); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _t, c.S0); } // LW S0, [SP + 10]
        { uint _t = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, _t); } // ADDIU SP, SP, 0018
    }
}
