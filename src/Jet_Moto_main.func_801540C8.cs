using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

/// <summary>
/// Routines for one game module. Each takes the CPU register context and emulated memory and works
/// only through them.
/// </summary>
public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801540C8(CpuContext c, IMemory m)
    {
        // Throws InvalidCastException when given an IMemory that is not PSMemory.
        var mem = (PSMemory)m;
        // Records entry before any register or memory change.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801540C8u); // func_801540C8
        uint rs;
        uint rt;
        // 0x801540C8: sll          $t0, $a0, 2
        c.T0 = (uint)(c.A0 << 2);
        // Together with the next four steps this builds A0 * 84, the table stride: ((A0*4 + A0)*4
        // + A0)*4. For A0 = 2 that is 40, 42, 168. The shifts and adds wrap in uint for large
        // indexes.
        if (Pgxp.CpuTracking) PgxpCpu.Sll(8, 4, 2, c.T0, c.A0);
        // 0x801540CC: addu         $t0, $t0, $a0
        rs = c.T0; rt = c.A0;
        // rs and rt are captured before the destination is written. When the destination equals a
        // source, tracking still sees the old operand.
        c.T0 = (uint)(rs + rt);
        // Tracking takes register numbers (8 = T0, 4 = A0, 9 = T1, 2 = V0) plus the values
        // actually used.
        if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 4, c.T0, rs, rt);
        // 0x801540D0: sll          $t0, $t0, 2
        rs = c.T0;
        c.T0 = (uint)(rs << 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(8, 8, 2, c.T0, rs);
        // 0x801540D4: addu         $t0, $t0, $a0
        rs = c.T0; rt = c.A0;
        c.T0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 4, c.T0, rs, rt);
        // 0x801540D8: sll          $t0, $t0, 2
        rs = c.T0;
        c.T0 = (uint)(rs << 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(8, 8, 2, c.T0, rs);
        // 0x801540DC: lui          $t1, 0x8017
        c.T1 = (uint)(0x8017u << 16);
        if (Pgxp.CpuTracking) PgxpCpu.Lui(9, c.T1);
        // 0x801540E0: addiu        $t1, $t1, 0x5234
        rs = c.T1;
        // T1 = 0x80175234, the table base. It is moved by 12 later for the second vector, so it
        // must stay unchanged until then.
        c.T1 = (uint)(rs + 0x5234u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, unchecked((short)(0x5234u)), c.T1, rs);
        // 0x801540E4: addu         $t2, $t0, $t1
        c.T2 = (uint)(c.T0 + c.T1);
        if (Pgxp.CpuTracking) PgxpCpu.Add(10, 8, 9, c.T2, c.T0, c.T1);
        // 0x801540E8: lw           $v0, 0x0($t2)
        // 0x801540E8: lw         $v0, 0($t2)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.T2);
        // 0x801540E8: lw         $v0, 0($t2)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2, c.V0);
        // 0x801540EC: addu         $zero, $zero, $zero
        // REMOVED - changed write to R0
        // 0x801540F0: ori          $a0, $zero, 0x1000
        c.A0 = 0x1000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)0x1000, c.A0, 0u);
        // 0x801540F4: subu         $a0, $a0, $a2
        rs = c.A0; rt = c.A2;
        // A0 becomes 0x1000 - weight. For weight 0x400 that is 0xC00. A weight above 0x1000 makes
        // this negative, so the blend extrapolates instead of clamping.
        c.A0 = (uint)(rs - rt);
        if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 6, c.A0, rs, rt);
        // 0x801540F8: mult         $v0, $a0
        { long r = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
        // 0x801540FC: sll          $v1, $a1, 2
        c.V1 = (uint)(c.A1 << 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 5, 2, c.V1, c.A1);
        // 0x80154100: addu         $v1, $v1, $a1
        rs = c.V1; rt = c.A1;
        c.V1 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, rs, rt);
        // 0x80154104: sll          $v1, $v1, 2
        rs = c.V1;
        c.V1 = (uint)(rs << 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, rs);
        // 0x80154108: addu         $v1, $v1, $a1
        rs = c.V1; rt = c.A1;
        c.V1 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, rs, rt);
        // 0x8015410C: sll          $v1, $v1, 2
        rs = c.V1;
        c.V1 = (uint)(rs << 2);
        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, rs);
        // 0x80154110: addu         $a1, $v1, $t1
        c.A1 = (uint)(c.V1 + c.T1);
        if (Pgxp.CpuTracking) PgxpCpu.Add(5, 3, 9, c.A1, c.V1, c.T1);
        // 0x80154114: lw           $v0, 0x0($a1)
        // 0x80154114: lw         $v0, 0($a1)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.A1);
        // 0x80154114: lw         $v0, 0($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1, c.V0);
        // 0x80154118: mflo         $t3
        c.T3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
        // 0x8015411C: mult         $v0, $a2
        { long r = (long)(int)c.V0 * (long)(int)c.A2; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
        // 0x80154120: mflo         $v0
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // 0x80154124: addu         $v0, $t3, $v0
        rs = c.T3; rt = c.V0;
        // The sum of the two products wraps in uint if it exceeds 32 bits.
        c.V0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 11, 2, c.V0, rs, rt);
        // 0x80154128: sra          $v0, $v0, 7
        rs = c.V0;
        // Arithmetic shift keeps the sign and rounds toward negative infinity. Example: 100*0x800
        // + 200*0x800 = 614400, >>7 = 4800. A sum of -200 gives -2.
        c.V0 = (uint)((int)rs >> 7);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 7, c.V0, rs);
        // 0x8015412C: sw           $v0, 0x0($a3)
        // 0x8015412C: sw         $v0, 0($a3)
        mem.WriteU32((uint)c.A3, c.V0);
        // 0x8015412C: sw         $v0, 0($a3)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3, c.V0);
        // 0x80154130: lw           $v0, 0x4($t2)
        // 0x80154130: lw         $v0, 4($t2)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.T2 + 4u);
        // 0x80154130: lw         $v0, 4($t2)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 4u, c.V0);
        // 0x80154134: addu         $zero, $zero, $zero
        // REMOVED - changed write to R0
        // 0x8015413C: mult         $v0, $a0
        { long r = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
        // 0x80154140: lw           $v0, 0x4($a1)
        // 0x80154140: lw         $v0, 4($a1)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.A1 + 4u);
        // 0x80154140: lw         $v0, 4($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 4u, c.V0);
        // 0x80154144: mflo         $t3
        c.T3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(11, c.T3, c.LO);
        // 0x80154148: mult         $v0, $a2
        { long r = (long)(int)c.V0 * (long)(int)c.A2; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
        // 0x8015414C: mflo         $v0
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // 0x80154150: addu         $v0, $t3, $v0
        rs = c.T3; rt = c.V0;
        c.V0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 11, 2, c.V0, rs, rt);
        // 0x80154154: sra          $v0, $v0, 7
        rs = c.V0;
        c.V0 = (uint)((int)rs >> 7);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 7, c.V0, rs);
        // 0x80154158: sw           $v0, 0x4($a3)
        // 0x80154158: sw         $v0, 4($a3)
        mem.WriteU32((uint)c.A3 + 4u, c.V0);
        // 0x80154158: sw         $v0, 4($a3)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 4u, c.V0);
        // 0x8015415C: lw           $v0, 0x8($t2)
        // 0x8015415C: lw         $v0, 8($t2)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.T2 + 8u);
        // 0x8015415C: lw         $v0, 8($t2)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T2 + 8u, c.V0);
        // 0x80154160: addu         $zero, $zero, $zero
        // REMOVED - changed write to R0
        // 0x80154168: mult         $v0, $a0
        { long r = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
        // 0x8015416C: lw           $v0, 0x8($a1)
        // 0x8015416C: lw         $v0, 8($a1)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.A1 + 8u);
        // 0x8015416C: lw         $v0, 8($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A1 + 8u, c.V0);
        // 0x80154170: mflo         $t2
        c.T2 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(10, c.T2, c.LO);
        // 0x80154174: mult         $v0, $a2
        { long r = (long)(int)c.V0 * (long)(int)c.A2; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
        // 0x80154178: addiu        $t1, $t1, 0xc
        rs = c.T1;
        c.T1 = (uint)(rs + 12u);
        if (Pgxp.CpuTracking) PgxpCpu.Addi(9, 9, unchecked((short)(0xCu)), c.T1, rs);
        // 0x8015417C: addu         $t0, $t0, $t1
        rs = c.T0; rt = c.T1;
        c.T0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(8, 8, 9, c.T0, rs, rt);
        // 0x80154180: mflo         $v0
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // 0x80154184: addu         $v0, $t2, $v0
        rs = c.T2; rt = c.V0;
        c.V0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 10, 2, c.V0, rs, rt);
        // 0x80154188: sra          $v0, $v0, 7
        rs = c.V0;
        c.V0 = (uint)((int)rs >> 7);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 7, c.V0, rs);
        // 0x8015418C: sw           $v0, 0x8($a3)
        // 0x8015418C: sw         $v0, 8($a3)
        mem.WriteU32((uint)c.A3 + 8u, c.V0);
        // 0x8015418C: sw         $v0, 8($a3)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A3 + 8u, c.V0);
        // 0x80154190: lw           $v0, 0x0($t0)
        // 0x80154190: lw         $v0, 0($t0)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.T0);
        // 0x80154190: lw         $v0, 0($t0)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0, c.V0);
        // 0x80154194: addu         $zero, $zero, $zero
        // REMOVED - changed write to R0
        // 0x8015419C: mult         $v0, $a0
        { long r = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
        // 0x801541A0: addu         $v1, $v1, $t1
        rs = c.V1; rt = c.T1;
        c.V1 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 9, c.V1, rs, rt);
        // 0x801541A4: lw           $v0, 0x0($v1)
        // 0x801541A4: lw         $v0, 0($v1)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.V1);
        // 0x801541A4: lw         $v0, 0($v1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1, c.V0);
        // 0x801541A8: mflo         $a3
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        // 0x801541AC: mult         $v0, $a2
        { long r = (long)(int)c.V0 * (long)(int)c.A2; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
        // 0x801541B0: lw           $a1, 0x10($sp)
        // 0x801541B0: lw         $a1, 16($sp)
        c.A1 = (uint)(uint)mem.ReadU32((uint)c.SP + 16u);
        // 0x801541B0: lw         $a1, 16($sp)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.SP + 16u, c.A1);
        // 0x801541B4: mflo         $v0
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // 0x801541B8: addu         $v0, $a3, $v0
        rs = c.A3; rt = c.V0;
        c.V0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 2, c.V0, rs, rt);
        // 0x801541BC: sra          $v0, $v0, 7
        rs = c.V0;
        c.V0 = (uint)((int)rs >> 7);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 7, c.V0, rs);
        // 0x801541C0: sw           $v0, 0x0($a1)
        // 0x801541C0: sw         $v0, 0($a1)
        mem.WriteU32((uint)c.A1, c.V0);
        // 0x801541C0: sw         $v0, 0($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
        // 0x801541C4: lw           $v0, 0x4($t0)
        // 0x801541C4: lw         $v0, 4($t0)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.T0 + 4u);
        // 0x801541C4: lw         $v0, 4($t0)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0 + 4u, c.V0);
        // 0x801541C8: addu         $zero, $zero, $zero
        // REMOVED - changed write to R0
        // 0x801541D0: mult         $v0, $a0
        { long r = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
        // 0x801541D4: lw           $v0, 0x4($v1)
        // 0x801541D4: lw         $v0, 4($v1)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.V1 + 4u);
        // 0x801541D4: lw         $v0, 4($v1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 4u, c.V0);
        // 0x801541D8: mflo         $a3
        c.A3 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
        // 0x801541DC: mult         $v0, $a2
        { long r = (long)(int)c.V0 * (long)(int)c.A2; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
        // 0x801541E0: mflo         $v0
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // 0x801541E4: addu         $v0, $a3, $v0
        rs = c.A3; rt = c.V0;
        c.V0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 7, 2, c.V0, rs, rt);
        // 0x801541E8: sra          $v0, $v0, 7
        rs = c.V0;
        c.V0 = (uint)((int)rs >> 7);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 7, c.V0, rs);
        // 0x801541EC: sw           $v0, 0x4($a1)
        // 0x801541EC: sw         $v0, 4($a1)
        mem.WriteU32((uint)c.A1 + 4u, c.V0);
        // 0x801541EC: sw         $v0, 4($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 4u, c.V0);
        // 0x801541F0: lw           $v0, 0x8($t0)
        // 0x801541F0: lw         $v0, 8($t0)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.T0 + 8u);
        // 0x801541F0: lw         $v0, 8($t0)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0 + 8u, c.V0);
        // 0x801541F4: addu         $zero, $zero, $zero
        // REMOVED - changed write to R0
        // 0x801541FC: mult         $v0, $a0
        { long r = (long)(int)c.V0 * (long)(int)c.A0; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 4, c.HI, c.LO, c.V0, c.A0, true);
        // 0x80154200: lw           $v0, 0x8($v1)
        // 0x80154200: lw         $v0, 8($v1)
        c.V0 = (uint)(uint)mem.ReadU32((uint)c.V1 + 8u);
        // 0x80154200: lw         $v0, 8($v1)
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.V1 + 8u, c.V0);
        // 0x80154204: mflo         $a0
        c.A0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
        // 0x80154208: mult         $v0, $a2
        { long r = (long)(int)c.V0 * (long)(int)c.A2; c.LO = (uint)r; c.HI = (uint)(r >> 32); };
        if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, c.V0, c.A2, true);
        // 0x8015420C: mflo         $v0
        c.V0 = c.LO;
        if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
        // 0x80154210: addu         $v0, $a0, $v0
        rs = c.A0; rt = c.V0;
        c.V0 = (uint)(rs + rt);
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, rs, rt);
        // 0x80154214: sra          $v0, $v0, 7
        rs = c.V0;
        c.V0 = (uint)((int)rs >> 7);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 7, c.V0, rs);
        // 0x80154218: sw           $v0, 0x8($a1)
        // 0x80154218: sw         $v0, 8($a1)
        mem.WriteU32((uint)c.A1 + 8u, c.V0);
        // 0x80154218: sw         $v0, 8($a1)
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1 + 8u, c.V0);
    }
    /// <summary>
    /// The JIT never inlines this routine into a caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8015423C(CpuContext c, IMemory m)
    {
        // Only records entry. No register, memory or tracking state changes.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8015423Cu); // func_8015423C
    }
}
