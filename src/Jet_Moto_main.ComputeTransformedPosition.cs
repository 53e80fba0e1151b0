using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static Recompiled.Jet_Moto_main;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Index math: a0 picks an entry 84 bytes apart (a0*4, +a0, *4, +a0, *4 = a0*84; a0 = 2 gives
    /// 168). Three words at entry offsets 0, 4 and 8 from 0x801C526C are each scaled by 32 and
    /// reduced by the word at a1, a1+4 or a1+8. Each difference is multiplied by the signed
    /// halfword at entry offset 50, 52 or 54, and the three products are summed. Result in v0: 0
    /// for a sum &gt;= 0, otherwise floor(-sum/4096) but never below 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ComputeTransformedPosition(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast throws InvalidCastException unless m is a PSMemory.
        RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;

        // 0x80154888: sll       $v1, $a0, 2
        ExecutionTrace.Enter(0x80154888);
        {
            // tmp keeps the pre-write value so the tracking call sees both the old and new
            // register contents; the same pattern repeats below.
            uint tmp = c.A0;
            // After the next four steps v1 = a0*84; all arithmetic wraps at 32 bits, so an
            // out-of-range a0 yields a wrapped address rather than an error.
            c.V1 = ((c.A0 << 2));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, tmp);
        }
        // 0x8015488C: addu      $v1, $v1, $a0
        {
            uint tmp1 = c.V1, tmp2 = c.A0;
            c.V1 = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, tmp1, tmp2);
        }
        // 0x80154890: sll       $v1, $v1, 2
        {
            uint tmp = c.V1;
            c.V1 = ((c.V1 << 2));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, tmp);
        }
        // 0x80154894: addu      $v1, $v1, $a0
        {
            uint tmp1 = c.V1, tmp2 = c.A0;
            c.V1 = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, tmp1, tmp2);
        }
        // 0x80154898: sll       $v1, $v1, 2
        {
            uint tmp = c.V1;
            c.V1 = ((c.V1 << 2));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, tmp);
        }
        // 0x8015489C: lui       $at, 0x801C
        c.At = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // 0x801548A0: addu      $at, $at, $v1
        {
            // at = 0x801C0000 + a0*84; with the 0x526C displacement the entry starts at 0x801C526C
            // + a0*84.
            uint tmp1 = c.At, tmp2 = c.V1;
            c.At = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, tmp1, tmp2);
        }
        // 0x801548A4: lw        $a3, 0x526c($at)
        {
            uint base_u32_801548A4 = c.At + 21100u;
            c.A3 = memory.ReadU32(base_u32_801548A4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, base_u32_801548A4, c.A3);
        }
        // 0x801548A8: lw        $v0, 0($a1)
        {
            uint base_u32_801548A8 = c.A1;
            c.V0 = memory.ReadU32(base_u32_801548A8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, base_u32_801548A8, c.V0);
        }
        // 0x801548AC: addiu     $sp, $sp, -0x10
        {
            // A 16-byte frame holds the three differences; it is released at the end, so every
            // path must reach that step.
            uint tmp = c.SP;
            c.SP = c.SP - 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -16, c.SP, tmp);
        }
        // 0x801548B0: sll       $a3, $a3, 5
        {
            // Scale by 32, e.g. a table word of 10 becomes 320 before the a1 value is subtracted.
            uint tmp = c.A3;
            c.A3 = ((c.A3 << 5));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 5, c.A3, tmp);
        }
        // 0x801548B4: subu      $a3, $a3, $v0
        {
            // Unsigned subtraction wraps; it is reinterpreted as signed in the multiply, so 320 -
            // 400 acts as -80.
            uint tmp1 = c.A3, tmp2 = c.V0;
            c.A3 = tmp1 - tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(7, 7, 2, c.A3, tmp1, tmp2);
        }
        // 0x801548B8: sw        $a3, 0($sp)
        {
            // These stack slots are written only; nothing shown reads them back.
            memory.WriteU32((uint)(c.SP), c.A3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP, c.A3);
        }
        // 0x801548BC: lui       $at, 0x801C
        c.At = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // 0x801548C0: addu      $at, $at, $v1
        {
            uint tmp1 = c.At, tmp2 = c.V1;
            c.At = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, tmp1, tmp2);
        }
        // 0x801548C4: lw        $a2, 0x5270($at)
        {
            uint base_u32_801548C4 = c.At + 21104u;
            c.A2 = memory.ReadU32(base_u32_801548C4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, base_u32_801548C4, c.A2);
        }
        // 0x801548C8: lw        $v0, 4($a1)
        {
            uint base_u32_801548C8 = c.A1 + 4u;
            c.V0 = memory.ReadU32(base_u32_801548C8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, base_u32_801548C8, c.V0);
        }
        // 0x801548CC: sll       $a2, $a2, 5
        {
            uint tmp = c.A2;
            c.A2 = ((c.A2 << 5));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 5, c.A2, tmp);
        }
        // 0x801548D0: subu      $a2, $a2, $v0
        {
            uint tmp1 = c.A2, tmp2 = c.V0;
            c.A2 = tmp1 - tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 6, 2, c.A2, tmp1, tmp2);
        }
        // 0x801548D4: sw        $a2, 4($sp)
        {
            memory.WriteU32((uint)(c.SP + 4u), c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, (uint)(c.SP + 4u), c.A2);
        }
        // 0x801548D8: lui       $at, 0x801C
        c.At = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // 0x801548DC: addu      $at, $at, $v1
        {
            uint tmp1 = c.At, tmp2 = c.V1;
            c.At = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, tmp1, tmp2);
        }
        // 0x801548E0: lw        $a0, 0x5274($at)
        {
            uint base_u32_801548E0 = c.At + 21108u;
            c.A0 = memory.ReadU32(base_u32_801548E0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, base_u32_801548E0, c.A0);
        }
        // 0x801548E4: lw        $v0, 8($a1)
        {
            uint base_u32_801548E4 = c.A1 + 8u;
            c.V0 = memory.ReadU32(base_u32_801548E4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, base_u32_801548E4, c.V0);
        }
        // 0x801548E8: sll       $a0, $a0, 5
        {
            uint tmp = c.A0;
            c.A0 = ((c.A0 << 5));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, tmp);
        }
        // 0x801548EC: subu      $a0, $a0, $v0
        {
            uint tmp1 = c.A0, tmp2 = c.V0;
            c.A0 = tmp1 - tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, tmp1, tmp2);
        }
        // 0x801548F0: lui       $v0, 0x801C
        c.V0 = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // 0x801548F4: addiu     $v0, $v0, 0x529e
        {
            uint tmp = c.V0;
            // 0x529E is below 0x8000, so the sign-extended immediate adds directly: v0 =
            // 0x801C529E, which is 0x32 (50) bytes past the entry start.
            c.V0 = (uint)((int)c.V0 + 21150);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(0x529e)), c.V0, tmp);
        }
        // 0x801548F8: addu      $v1, $v1, $v0
        {
            uint tmp1 = c.V1, tmp2 = c.V0;
            c.V1 = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, tmp1, tmp2);
        }
        // 0x801548FC: sw        $a0, 8($sp)
        {
            memory.WriteU32((uint)(c.SP + 8u), c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, (uint)(c.SP + 8u), c.A0);
        }
        // 0x80154900: lh        $v0, 0($v1)
        {
            // Halfword address is 0x801C529E + a0*84; the next two reads use +2 and +4.
            uint base_u32_80154900 = c.V1;
            c.V0 = (uint)(memory.ReadU16(base_u32_80154900));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, base_u32_80154900, c.V0);
        }
        // 0x80154904: sll       $v0, $v0, 0x10
        {
            // Shifting left 16 then arithmetic right 16 sign-extends the low halfword whatever the
            // read put in the upper bits, so 0xFFFF becomes -1.
            uint tmp = c.V0;
            c.V0 = ((c.V0 << 16));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, tmp);
        }
        // 0x80154908: sra       $v0, $v0, 0x10
        {
            uint tmp = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, tmp);
        }
        // 0x8015490C: mult      $a3, $v0
        {
            uint tmp1 = c.A3, tmp2 = c.V0;
            // Only LO is read back by mflo, so each product is truncated to its low 32 bits and
            // the sum can wrap.
            long result = (long)(int)tmp1 * (long)(int)tmp2;
            c.LO = (uint)result; c.HI = (uint)(result >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(7, 2, c.HI, c.LO, tmp1, tmp2, true);
        }
        // 0x80154910: lh        $v0, 2($v1)
        {
            uint base_u32_80154910 = c.V1 + 2u;
            c.V0 = (uint)(memory.ReadU16(base_u32_80154910));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, base_u32_80154910, c.V0);
        }
        // 0x80154914: mflo      $a3
        {
            c.A3 = (uint)(c.LO);
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        }
        // 0x80154918: sll       $v0, $v0, 0x10
        {
            uint tmp = c.V0;
            c.V0 = ((c.V0 << 16));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, tmp);
        }
        // 0x8015491C: sra       $v0, $v0, 0x10
        {
            uint tmp = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, tmp);
        }
        // 0x80154920: mult      $a2, $v0
        {
            uint tmp1 = c.A2, tmp2 = c.V0;
            long result = (long)(int)tmp1 * (long)(int)tmp2;
            c.LO = (uint)result; c.HI = (uint)(result >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(6, 2, c.HI, c.LO, tmp1, tmp2, true);
        }
        // 0x80154924: lh        $v0, 4($v1)
        {
            uint base_u32_80154924 = c.V1 + 4u;
            c.V0 = (uint)(memory.ReadU16(base_u32_80154924));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, base_u32_80154924, c.V0);
        }
        // 0x8015492C: mflo      $a1
        {
            c.A1 = (uint)(c.LO);
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(5, c.A1, c.LO);
        }
        // 0x80154930: sll       $v0, $v0, 0x10
        {
            uint tmp = c.V0;
            c.V0 = ((c.V0 << 16));
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, tmp);
        }
        // 0x80154934: sra       $v0, $v0, 0x10
        {
            uint tmp = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, tmp);
        }
        // 0x80154938: mult      $a0, $v0
        {
            uint tmp1 = c.A0, tmp2 = c.V0;
            long result = (long)(int)tmp1 * (long)(int)tmp2;
            c.LO = (uint)result; c.HI = (uint)(result >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(4, 2, c.HI, c.LO, tmp1, tmp2, true);
        }
        // 0x8015493C: addu      $v0, $a3, $a1
        {
            // v0 = product1 + product2; the third product is added once mflo fetches it.
            uint tmp1 = c.A3, tmp2 = c.A1;
            c.V0 = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 5, c.V0, tmp1, tmp2);
        }
        // 0x80154940: mflo      $v1
        {
            c.V1 = (uint)(c.LO);
            if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        // 0x80154944: addu      $v0, $v0, $v1
        {
            uint tmp1 = c.V0, tmp2 = c.V1;
            c.V0 = tmp1 + tmp2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, tmp1, tmp2);
        }
        // 0x80154948: bltz      $v0, 0x80154964
        if ((int)c.V0 >= 0)
        {
            // 0x8015494C: addiu     $v0, $v0, 0xfff
            {
                // For a sum >= 0 this add runs but its result is replaced by 0, so the value
                // returned is 0.
                uint tmp = c.V0;
                c.V0 = (uint)((int)c.V0 + 4095);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(0xfff)), c.V0, tmp);
            }
            // 0x80154960: move      $v0, $zero
            {
                uint tmp = 0;
                c.V0 = tmp;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
        }
        else
        {
            // 0x80154950: addiu     $v0, $v0, 0xfff
            {
                // Negative sum: add 4095 then arithmetic-shift by 12, giving ceil(sum/4096); sum =
                // -8193 gives -4098 >> 12 = -2.
                uint tmp = c.V0;
                c.V0 = (uint)((int)c.V0 + 4095);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(0xfff)), c.V0, tmp);
            }
            // 0x80154954: sra       $v0, $v0, 0xc
            {
                uint tmp = c.V0;
                c.V0 = (uint)((int)c.V0 >> 12);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 12, c.V0, tmp);
            }
            // 0x80154958: subu      $v0, $zero, $v0
            {
                // Negating gives floor(-sum/4096): -2 becomes 2.
                uint tmp1 = 0, tmp2 = c.V0;
                c.V0 = tmp1 - tmp2;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, tmp1, tmp2);
            }
            // 0x8015495C: blez      $v0, 0x80154964
            if ((int)c.V0 <= 0)
            {
                // ori       $v0, $zero, 1
                uint tmp = 0u;
                // Small negative sums round to 0 (sum = -1: 4094 >> 12 = 0), so the result is
                // raised to 1; a negative sum never returns 0.
                c.V0 = tmp | 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked(1), c.V0, tmp);
            }
        }
        // 0x80154964: addiu     $sp, $sp, 0x10
        {
            // Restores sp to its value on entry; callers rely on the frame being balanced.
            uint tmp = c.SP;
            c.SP = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x10)), c.SP, tmp);
        }
    }

    /// <summary>
    /// Calls func_8015423C with the caller's argument registers unchanged and leaves its v0 as this
    /// routine's result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CallSubroutineAndReturn(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;

        // 0x80154978: addiu     $sp, $sp, -0x18
        ExecutionTrace.Enter(0x80154978);
        {
            uint tmp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xffffffe8)), c.SP, tmp);
        }
        // 0x8015497C: sw        $ra, 0x10($sp)
        {
            // The call overwrites RA, so the caller's return address is saved in the 24-byte frame
            // first.
            memory.WriteU32((uint)(c.SP + 16u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16u), c.RA);
        }
        // 0x80154980: jal       0x8015423c
        c.RA = 0x80154984;
        // RA holds the address after the call, matching what the callee would see on the console.
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8015423C(c, m);
        // 0x80154984: lw        $ra, 0x10($sp)
        {
            uint base_u32_80154984 = c.SP + 16u;
            // Restore RA before releasing the frame; reversing these two steps would read from
            // freed stack.
            c.RA = memory.ReadU32(base_u32_80154984);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, base_u32_80154984, c.RA);
        }
        // 0x8015498C: addiu     $sp, $sp, 0x18
        {
            uint tmp = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x18)), c.SP, tmp);
        }
    }

    /// <summary>
    /// Returns v0 = 0x801C5248; no memory is touched.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void GetStateBasePointer(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // 0x80154998: lui       $v0, 0x801C
        ExecutionTrace.Enter(0x80154998);
        c.V0 = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // 0x8015499C: addiu     $v0, $v0, 0x5248
        {
            uint tmp = c.V0;
            // 0x5248 is below 0x8000, so the sign-extended add gives 0x801C5248 with no borrow
            // from the upper half.
            c.V0 = (uint)((int)c.V0 + 21064);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(0x5248)), c.V0, tmp);
        }
    }

    /// <summary>
    /// Calls AddCOMB, stores its result at gp+0x670, then calls func_800EA0B0 with (0x801C5248,
    /// original a0, original a1). v0 is whatever func_800EA0B0 leaves.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801549A8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;

        // 0x801549A8: addiu     $sp, $sp, -0x20
        ExecutionTrace.Enter(0x801549A8);
        {
            uint tmp = c.SP;
            c.SP = c.SP - 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xffffffe0)), c.SP, tmp);
        }
        // 0x801549AC: sw        $s0, 0x10($sp)
        {
            // s0 and s1 belong to the caller, so they are saved before being used to hold a0 and
            // a1 across AddCOMB.
            memory.WriteU32((uint)(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0);
        }
        // 0x801549B0: move      $s0, $a0
        {
            uint tmp = c.A0;
            c.S0 = tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        }
        // 0x801549B4: sw        $s1, 0x14($sp)
        {
            memory.WriteU32((uint)(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20u), c.S1);
        }
        // 0x801549B8: sw        $ra, 0x18($sp)
        {
            memory.WriteU32((uint)(c.SP + 24u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24u), c.RA);
        }
        // 0x801549BC: move      $s1, $a1
        {
            uint tmp = c.A1;
            c.S1 = tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        }
        // 0x801549C0: jal       0x8014ed2c
        c.RA = 0x801549C4;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // AddCOMB may change a0 to a3; the originals survive only in s0 and s1.
        AddCOMB(c, m);
        // 0x801549C4: lui       $a0, 0x801C
        c.A0 = 0x801C0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        // 0x801549C8: addiu     $a0, $a0, 0x5248
        {
            uint tmp = c.A0;
            // Same base address that GetStateBasePointer returns.
            c.A0 = (uint)((int)c.A0 + 21064);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0x5248)), c.A0, tmp);
        }
        // 0x801549CC: move      $a1, $s0
        {
            uint tmp = c.S0;
            c.A1 = tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        }
        // 0x801549D0: sw        $v0, 0x670($gp)
        {
            // Must happen before the next call, which may overwrite v0.
            memory.WriteU32((uint)(c.GP + 1648u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.GP + 1648u), c.V0);
        }
        // 0x801549D4: move      $a2, $s1
        {
            uint tmp = c.S1;
            c.A2 = tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        }
        // 0x801549D8: jal       0x800ea0b0
        c.RA = 0x801549DC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EA0B0(c, m);
        // 0x801549DC: lw        $ra, 0x18($sp)
        {
            // Restore RA, s1 and s0 from the offsets they were saved to; the frame is released
            // last.
            uint base_u32_801549DC = c.SP + 24u;
            c.RA = memory.ReadU32(base_u32_801549DC);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, base_u32_801549DC, c.RA);
        }
        // 0x801549E0: lw        $s1, 0x14($sp)
        {
            uint base_u32_801549E0 = c.SP + 20u;
            c.S1 = memory.ReadU32(base_u32_801549E0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, base_u32_801549E0, c.S1);
        }
        // 0x801549E4: lw        $s0, 0x10($sp)
        {
            uint base_u32_801549E4 = c.SP + 16u;
            c.S0 = memory.ReadU32(base_u32_801549E4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, base_u32_801549E4, c.S0);
        }
        // 0x801549EC: addiu     $sp, $sp, 0x20
        {
            uint tmp = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x20)), c.SP, tmp);
        }
    }

    /// <summary>
    /// Calls func_80154A20 with a0 unchanged and returns that same a0 in v0, whatever the callee
    /// leaves.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801549F4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;

        // 0x801549F4: addiu     $sp, $sp, -0x18
        ExecutionTrace.Enter(0x801549F4);
        {
            uint tmp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xffffffe8)), c.SP, tmp);
        }
        // 0x801549F8: sw        $s0, 0x10($sp)
        {
            // s0 is saved before it is overwritten, since the caller expects it preserved.
            memory.WriteU32((uint)(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0);
        }
        // 0x801549FC: sw        $ra, 0x14($sp)
        {
            memory.WriteU32((uint)(c.SP + 20u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 20u), c.RA);
        }
        // 0x80154A04: move      $s0, $a0
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // 0x80154A00: jal       0x80154a20
        c.RA = 0x80154A08;
        // s0 already holds a0 because its move occupies the call's delay slot and runs before the
        // callee starts.
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80154A20(c, m);
        // 0x80154A08: move      $v0, $s0
        {
            // The return value is the argument passed in, not func_80154A20's result.
            uint tmp = c.S0;
            c.V0 = tmp;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        }
        // 0x80154A0C: lw        $ra, 0x14($sp)
        {
            uint base_u32_80154A0C = c.SP + 20u;
            c.RA = memory.ReadU32(base_u32_80154A0C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, base_u32_80154A0C, c.RA);
        }
        // 0x80154A10: lw        $s0, 0x10($sp)
        {
            uint base_u32_80154A10 = c.SP + 16u;
            c.S0 = memory.ReadU32(base_u32_80154A10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, base_u32_80154A10, c.S0);
        }
        // 0x80154A18: addiu     $sp, $sp, 0x18
        {
            uint tmp = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x18)), c.SP, tmp);
        }
    }

    /// <summary>
    /// Pure forwarder to func_80154A40; a0 passes through and v0 is the callee's.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80154A20(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;

        // 0x80154A20: addiu     $sp, $sp, -0x18
        ExecutionTrace.Enter(0x80154A20);
        {
            uint tmp = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xffffffe8)), c.SP, tmp);
        }
        // 0x80154A24: sw        $ra, 0x10($sp)
        {
            memory.WriteU32((uint)(c.SP + 16u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16u), c.RA);
        }
        // 0x80154A28: jal       0x80154a40
        c.RA = 0x80154A2C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80154A40(c, m);
        // 0x80154A2C: lw        $ra, 0x10($sp)
        {
            uint base_u32_80154A2C = c.SP + 16u;
            c.RA = memory.ReadU32(base_u32_80154A2C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, base_u32_80154A2C, c.RA);
        }
        // 0x80154A34: addiu     $sp, $sp, 0x18
        {
            uint tmp = c.SP;
            c.SP = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x18)), c.SP, tmp);
        }
    }

    /// <summary>
    /// Initialises the record at a0: word 0 = 0, word 4 = -1, word 12 = 1; offset 8 is left as it
    /// was. Returns 1 in v0. a0 must be a word-aligned writable address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80154A40(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory memory = (RecompOne.Runtime.Memory.PSMemory)m;

        // 0x80154A40: addiu     $v0, $zero, -1
        ExecutionTrace.Enter(0x80154A40);
        // -1 is written as 0xFFFFFFFF.
        c.V0 = 0xffffffffu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // 0x80154A44: sw        $zero, 0($a0)
        {
            memory.WriteU32((uint)(c.A0), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.A0), 0u);
        }
        // 0x80154A48: sw        $v0, 4($a0)
        {
            memory.WriteU32((uint)(c.A0 + 4u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.A0 + 4u), c.V0);
        }
        // 0x80154A4C: ori       $v0, $zero, 1
        {
            // v0 = 1 is both stored at offset 12 and left as the return value.
            uint tmp = 0u;
            c.V0 = tmp | 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked(1), c.V0, tmp);
        }
        // 0x80154A50: sw        $v0, 0xc($a0)
        {
            memory.WriteU32((uint)(c.A0 + 12u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.A0 + 12u), c.V0);
        }
    }
}
