/*
 * Two translated MIPS routines that work on one structure whose address arrives in A0 and stays in
 * S0 for the whole call. func_8013234C reads a status byte through the pointer at offset 0x8. If
 * that byte is not 2, it copies three bytes into three linked objects, runs func_800FB2A4,
 * InitCameraParams and ClearSegmentStatus, sets a flag byte in four more linked objects and
 * returns 1 in V0; otherwise it returns 0. InitCameraParams writes fixed values into word fields
 * of the same structure, calling ComputeFloatProduct and then FloatToIntConvert before each store,
 * and then calls func_8012FF6C, func_8013234C and func_80131FE0. The two routines call each other,
 * and all register state is shared through CpuContext and all memory access goes through PSMemory.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {

        /// <summary>
        /// Returns 1 in V0 after the update, or 0 when byte 0x14 of the object pointed to by word
        /// 0x8 already equals 2. Example: a byte of 2 gives 2 XOR 2 = 0, so the branch skips every
        /// write; a byte of 3 gives 3 XOR 2 = 1, so the full update runs. S0, S1 and RA are spilled
        /// to a 32-byte frame and reloaded on both paths, so the caller gets them back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8013234C(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if the memory is not a PSMemory. It is done
            // once so every access below can use the byte and word helpers.
            var ps = (PSMemory)m;
            // Records entry at this routine's MIPS address before any register or memory changes.
            ExecutionTrace.Enter(0x8013234Cu);
            // addiu       $sp, $sp, -32
            { uint _pgxp_rd_old = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), (uint)c.SP, _pgxp_rd_old); }
            // sw          $s0, 0x10($sp)
            ps.WriteU32((uint)(c.SP + 16u), c.S0);
            // Each guarded Pgxp call repeats the step just done for the precision tracker, using
            // MIPS register numbers (2 V0, 3 V1, 4 A0, 5 A1, 16 S0, 17 S1, 29 SP, 31 RA). When
            // tracking is off, only CpuContext and memory change.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0);
            // move        $s0, $a0
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // sw          $ra, 0x18($sp)
            ps.WriteU32((uint)(c.SP + 24u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24u), c.RA);
            // sw          $s1, 0x14($sp)
            ps.WriteU32((uint)(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20u), c.S1);
            // lw          $v1, 0x8($s0)
            c.V1 = ps.ReadU32((uint)(c.S0 + 8u));
            // V1 now holds the pointer stored at offset 0x8 of the structure. Its byte 0x14 is
            // both the value tested here and the first copy target below.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.S0 + 8u), c.V1);
            // lbu         $v0, 0x14($v1)
            c.V0 = ps.ReadU8((uint)(c.V1 + 20u));
            // A byte load replaces V0, so the tracker drops its value for that register instead of
            // carrying it over.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // xori        $v0, $v0, 0x2
            { uint _pgxp_rd_old = c.V0; c.V0 = c.V0 ^ 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)2, c.V0, _pgxp_rd_old); }
            // beq         $v0, $zero
            if (c.V0 == 0u)
            {
                // move        $s1, $zero
                c.S1 = 0u;
                // S1 is cleared on both paths because this move sits in the MIPS branch delay
                // slot, which runs whether or not the branch is taken. On this path it becomes the
                // return value 0.
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            }
            else
            {
                // move        $s1, $zero
                c.S1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                // lbu         $v0, 0x14($s0)
                c.V0 = ps.ReadU8((uint)(c.S0 + 20u));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // sb          $v0, 0x14($v1)
                ps.WriteU8((uint)(c.V1 + 20u), (byte)(c.V0));
                // Copies byte 0x14 of the structure into the very byte tested above. A later call
                // on the same structure therefore reads this copied value, unless the pointer or
                // the byte changes in between. Byte stores only invalidate the tracked memory
                // word.
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V1 + 20u), c.V0);
                // lw          $v1, 0xc($s0)
                c.V1 = ps.ReadU32((uint)(c.S0 + 12u));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.S0 + 12u), c.V1);
                // lbu         $v0, 0x15($s0)
                c.V0 = ps.ReadU8((uint)(c.S0 + 21u));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // sb          $v0, 0x14($v1)
                ps.WriteU8((uint)(c.V1 + 20u), (byte)(c.V0));
                // Same pattern for the pointers at 0xc and 0x10: bytes 0x15 and 0x16 of the
                // structure go to byte 0x14 of each target, so each of the three targets gets its
                // own value.
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V1 + 20u), c.V0);
                // lw          $v1, 0x10($s0)
                c.V1 = ps.ReadU32((uint)(c.S0 + 16u));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)(c.S0 + 16u), c.V1);
                // lbu         $v0, 0x16($s0)
                c.V0 = ps.ReadU8((uint)(c.S0 + 22u));
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // sb          $v0, 0x14($v1)
                ps.WriteU8((uint)(c.V1 + 20u), (byte)(c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V1 + 20u), c.V0);
                // lw          $a0, 0xc0($s0)
                c.A0 = ps.ReadU32((uint)(c.S0 + 192u));
                // Arguments for func_800FB2A4: A0 is the word at offset 0xc0 of the structure, and
                // A1 is 0.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, (uint)(c.S0 + 192u), c.A0);
                // move        $a1, $zero
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                // jal         FUN_800FB2A4
                c.RA = 2148737972u;
                // RA was just set to the fixed code address a MIPS jal would leave, so a callee
                // that saves and reloads RA sees the same value the MIPS program would. Const
                // marks it as a known constant for the tracker.
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FB2A4(c, m);
                // move        $a0, $s0
                c.A0 = c.S0;
                // A0 is reloaded from S0 before each call because A0 is an argument register a
                // callee may change. S0 is callee-saved and still holds the structure address.
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // jal         InitCameraParams
                c.RA = 2148737980u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // InitCameraParams calls back into this routine. That nested call re-runs the
                // status-byte check on the value copied above, before this call goes on to
                // ClearSegmentStatus.
                InitCameraParams(c, m);
                // move        $a0, $s0
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // jal         ClearSegmentStatus
                c.RA = 2148737988u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ClearSegmentStatus(c, m);
                // lw          $v0, 0x3c($s0)
                c.V0 = ps.ReadU32((uint)(c.S0 + 60u));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.S0 + 60u), c.V0);
                // ori         $v1, $zero, 0x1
                c.V1 = 1u;
                // V1 = 1 is written to byte 0x26 of four linked objects. Nothing below changes V1,
                // so this single load serves all four stores.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, 0u);
                // sb          $v1, 0x26($v0)
                ps.WriteU8((uint)(c.V0 + 38u), (byte)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V0 + 38u), c.V1);
                // lw          $v0, 0x40($s0)
                c.V0 = ps.ReadU32((uint)(c.S0 + 64u));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.S0 + 64u), c.V0);
                // sb          $v1, 0x26($v0)
                ps.WriteU8((uint)(c.V0 + 38u), (byte)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V0 + 38u), c.V1);
                // lw          $v0, 0x4c($s0)
                c.V0 = ps.ReadU32((uint)(c.S0 + 76u));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.S0 + 76u), c.V0);
                // sb          $v1, 0x26($v0)
                ps.WriteU8((uint)(c.V0 + 38u), (byte)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V0 + 38u), c.V1);
                // lw          $v0, 0x50($s0)
                c.V0 = ps.ReadU32((uint)(c.S0 + 80u));
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)(c.S0 + 80u), c.V0);
                // ori         $s1, $zero, 0x1
                c.S1 = 1u;
                // S1 = 1 becomes the return value. It sits between the last pointer load and its
                // store in MIPS order and has no effect on that store.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)1, c.S1, 0u);
                // sb          $v1, 0x26($v0)
                ps.WriteU8((uint)(c.V0 + 38u), (byte)(c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem((uint)(c.V0 + 38u), c.V1);
            }
            // move        $v0, $s1
            c.V0 = c.S1;
            // The result is copied from S1 to V0 before the reload below puts the caller's value
            // back into S1.
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
            // lw          $ra, 0x18($sp)
            c.RA = ps.ReadU32((uint)(c.SP + 24u));
            // The reloads use the offsets the prologue wrote (RA at 24, S1 at 20, S0 at 16), and
            // SP rises by the same 32 it was lowered by, so the caller gets back its own registers
            // and stack pointer.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)(c.SP + 24u), c.RA);
            // lw          $s1, 0x14($sp)
            c.S1 = ps.ReadU32((uint)(c.SP + 20u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)(c.SP + 20u), c.S1);
            // lw          $s0, 0x10($sp)
            c.S0 = ps.ReadU32((uint)(c.SP + 16u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)(c.SP + 16u), c.S0);
            // addiu       $sp, $sp, 32
            { uint _pgxp_rd_old = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, (uint)c.SP, _pgxp_rd_old); }
        }

        /// <summary>
        /// Takes the structure address in A0 and keeps it in S0. It clears word 0xc8, then runs six
        /// rounds. In each round A0 gets a constant and A1 the shared S1 constant,
        /// ComputeFloatProduct's V0 feeds FloatToIntConvert, and a fixed integer is stored into the
        /// structure. It then passes the address of offset 0xf0 to func_8012FF6C, clears words
        /// 0x154 and 0x158, and calls func_8013234C and func_80131FE0 on the structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitCameraParams(CpuContext c, IMemory m) {
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x80132410u);
            // addiu       $sp, $sp, -32
            { uint _pgxp_rd_old = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), (uint)c.SP, _pgxp_rd_old); }
            // sw          $s0, 0x10($sp)
            ps.WriteU32((uint)(c.SP + 16u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 16u), c.S0);
            // move        $s0, $a0
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // lui         $a0, 0x3f00
            c.A0 = 1056964608u;
            // lui puts the 16-bit immediate in the upper half and zeroes the lower half, so 0x3f00
            // gives 0x3F000000 = 1056964608, the first ComputeFloatProduct argument.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // sw          $s1, 0x14($sp)
            ps.WriteU32((uint)(c.SP + 20u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(c.SP + 20u), c.S1);
            // lui         $s1, 0x4680
            c.S1 = 1182793728u;
            // S1 holds the second argument shared by all six ComputeFloatProduct calls. Because S1
            // is callee-saved under the MIPS convention, it is loaded once, and the caller's S1 is
            // saved to the frame just before this load.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            // sw          $ra, 0x18($sp)
            ps.WriteU32((uint)(c.SP + 24u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24u), c.RA);
            // sw          $zero, 0xc8($s0)
            ps.WriteU32((uint)(c.S0 + 200u), 0u);
            // Word 0xc8 of the structure is zeroed before any call in this routine runs.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 200u), 0u);
            // move        $a1, $s1
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            // jal         ComputeFloatProduct
            c.RA = 2148738104u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // ComputeFloatProduct takes A0 and A1, and its V0 result is moved into A0 as the input
            // to FloatToIntConvert.
            ComputeFloatProduct(c, m);
            // move        $a0, $v0
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            // jal         FloatToIntConvert
            c.RA = 2148738112u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
            // lui         $a0, 0xbf80
            c.A0 = 3204448256u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // move        $a1, $s1
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            // ori         $v0, $zero, 0x2000
            c.V0 = 8192u;
            // Each integer store sits between the next round's argument setup and its call,
            // following MIPS scheduling. Since the stored values are constants, they do not depend
            // on any call result. Here 0x2000 = 8192 goes to word 0xe0.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)8192, c.V0, 0u);
            // sw          $v0, 0xe0($s0)
            ps.WriteU32((uint)(c.S0 + 224u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 224u), c.V0);
            // jal         ComputeFloatProduct
            c.RA = 2148738136u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
            // move        $a0, $v0
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            // jal         FloatToIntConvert
            c.RA = 2148738144u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
            // lui         $a0, 0x3e99
            c.A0 = 1050214400u;
            // lui followed by ori builds a full 32-bit constant from two halves: 0x3e99 << 16 =
            // 0x3E990000 (1050214400), and OR with 0x999a (39322) gives 0x3E99999A = 1050253722.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // ori         $a0, $a0, 0x999a
            { uint _pgxp_rs_old = c.A0; c.A0 = c.A0 | 39322u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)39322, c.A0, _pgxp_rs_old); }
            // move        $a1, $s1
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            // li          $v0, -0x2000
            c.V0 = 4294959104u;
            // li of a negative value yields its 32-bit two's complement: -0x2000 is 2^32 - 8192 =
            // 4294959104. It goes to word 0xe4, the negative of the value in word 0xe0.
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // sw          $v0, 0xe4($s0)
            ps.WriteU32((uint)(c.S0 + 228u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 228u), c.V0);
            // jal         ComputeFloatProduct
            c.RA = 2148738172u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
            // move        $a0, $v0
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            // jal         FloatToIntConvert
            c.RA = 2148738180u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
            // lui         $a0, 0xbe99
            c.A0 = 3197698048u;
            // Same lui and ori construction with bit 31 set: 0xBE99999A differs from the earlier
            // 0x3E99999A only in the top bit.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // ori         $a0, $a0, 0x999a
            { uint _pgxp_rs_old = c.A0; c.A0 = c.A0 | 39322u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)39322, c.A0, _pgxp_rs_old); }
            // move        $a1, $s1
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            // ori         $v0, $zero, 0x1333
            c.V0 = 4915u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4915, c.V0, 0u);
            // sw          $v0, 0xe8($s0)
            ps.WriteU32((uint)(c.S0 + 232u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 232u), c.V0);
            // jal         ComputeFloatProduct
            c.RA = 2148738208u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
            // move        $a0, $v0
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            // jal         FloatToIntConvert
            c.RA = 2148738216u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
            // lui         $a0, 0x3d4c
            c.A0 = 1028390912u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // ori         $a0, $a0, 0xcccd
            { uint _pgxp_rs_old = c.A0; c.A0 = c.A0 | 52429u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)52429, c.A0, _pgxp_rs_old); }
            // move        $a1, $s1
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            // li          $v0, -0xd33
            c.V0 = 4294962381u;
            // -0xd33 is -3379, held as 2^32 - 3379 = 4294962381 and stored to word 0xec.
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // sw          $v0, 0xec($s0)
            ps.WriteU32((uint)(c.S0 + 236u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 236u), c.V0);
            // jal         ComputeFloatProduct
            c.RA = 2148738244u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
            // move        $a0, $v0
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            // jal         FloatToIntConvert
            c.RA = 2148738252u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
            // lui         $a0, 0x3d99
            c.A0 = 1033437184u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // ori         $a0, $a0, 0x999a
            { uint _pgxp_rs_old = c.A0; c.A0 = c.A0 | 39322u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, (ushort)39322, c.A0, _pgxp_rs_old); }
            // move        $a1, $s1
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            // ori         $v0, $zero, 0x333
            c.V0 = 819u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)819, c.V0, 0u);
            // sw          $v0, 0xd8($s0)
            ps.WriteU32((uint)(c.S0 + 216u), c.V0);
            // 0x333 = 819 goes to word 0xd8, and the next round stores 0x4cc = 1228 to word 0xdc,
            // just below the 0xe0..0xec group.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 216u), c.V0);
            // jal         ComputeFloatProduct
            c.RA = 2148738280u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ComputeFloatProduct(c, m);
            // move        $a0, $v0
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
            // jal         FloatToIntConvert
            c.RA = 2148738288u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            FloatToIntConvert(c, m);
            // addiu       $a0, $s0, 0xf0
            { uint _pgxp_rs_old = c.S0; c.A0 = c.S0 + 240u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)240, c.A0, _pgxp_rs_old); }
            // ori         $v0, $zero, 0x4cc
            c.V0 = 1228u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1228, c.V0, 0u);
            // sw          $v0, 0xdc($s0)
            ps.WriteU32((uint)(c.S0 + 220u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.S0 + 220u), c.V0);
            // jal         FUN_8012FF6C
            c.RA = 2148738308u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8012FF6C receives A0 = structure address + 0xf0 (240), a pointer into the
            // structure rather than a value read from it. The 0x4cc store to word 0xdc has already
            // been done by then.
            func_8012FF6C(c, m);
            // move        $a0, $s0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // sw          $zero, 0x154($s0)
            ps.WriteU32((uint)(c.S0 + 340u), 0u);
            // A0 is already reset to the structure for the next call, and these two clears go
            // through S0. Words 0x154 and 0x158 are zero before func_8013234C runs.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 340u), 0u);
            // sw          $zero, 0x158($s0)
            ps.WriteU32((uint)(c.S0 + 344u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.S0 + 344u), 0u);
            // jal         FUN_8013234C
            c.RA = 2148738328u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8013234C itself calls InitCameraParams when its status byte is not 2, so the
            // two routines can nest inside each other here.
            func_8013234C(c, m);
            // move        $a0, $s0
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // jal         FUN_80131FE0
            c.RA = 2148738336u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_80131FE0 is the last step, again with the structure address in A0.
            func_80131FE0(c, m);
            // lw          $ra, 0x18($sp)
            c.RA = ps.ReadU32((uint)(c.SP + 24u));
            // The epilogue mirrors the prologue: RA from offset 24, S1 from 20, S0 from 16, then
            // SP raised by 32. The S1 constant used for the six rounds is thereby replaced with
            // the caller's value.
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)(c.SP + 24u), c.RA);
            // lw          $s1, 0x14($sp)
            c.S1 = ps.ReadU32((uint)(c.SP + 20u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, (uint)(c.SP + 20u), c.S1);
            // lw          $s0, 0x10($sp)
            c.S0 = ps.ReadU32((uint)(c.SP + 16u));
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)(c.SP + 16u), c.S0);
            // addiu       $sp, $sp, 32
            { uint _pgxp_rd_old = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, (uint)c.SP, _pgxp_rd_old); }
        }

    }
}
