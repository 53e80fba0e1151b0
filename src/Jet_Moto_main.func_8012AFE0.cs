/*
 * Carries out one MIPS routine on the registers in c and the memory in m, taking an object address
 * in A0 and a step value in A1. It first subtracts the step from the object's word at 0x30 and
 * then takes one of two branches. If the result is zero or below, it clears and re-seeds several
 * fields, sets halfword 0xA4 of the structure at 0x3C from a ratan2 result, and lowers a global
 * halfword counter at GP+0x424. If the result is positive, it adds rate times step to many fields
 * and clamps two rates to -100..100. That branch then runs two limit checks that may trigger a
 * shared reset, calls func_8010A6B0, and calls RotMatrixYXZ twice. Each instruction is mirrored to
 * the Pgxp tracker when Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {

        /// <summary>
        /// The JIT never inlines this method into its callers. Every field is addressed from the
        /// object in A0, from the pointers stored at its offsets 0x38, 0x3C and 0x40, from GP, or
        /// from the routine's own stack frame. On the non-positive branch V0 ends holding the
        /// GP+0x424 counter after its step; on the positive branch V0 holds whatever the last call
        /// left in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8012AFE0(CpuContext c, IMemory m)
        {
            // The cast to the concrete PSMemory throws InvalidCastException for any other IMemory
            // implementation, while callees are still handed the original m.
            PSMemory memory = (PSMemory)m;
            // Records entry into this routine under its MIPS address before any register or memory
            // is touched.
            ExecutionTrace.Enter(0x8012AFE0);
            // Holds the full signed 64-bit product of each MULT so that LO and HI can be split
            // from it; only LO is read back here, through MFLO, so HI is written but unused in
            // this routine.
            long tmp64 = 0L;
            {
                // ADDIU $sp, $sp, 0xFFFFFE38
                uint prev_sp = c.SP;
                // Opens a 456-byte (0x1C8) frame. Offsets 440, 444 and 448 hold the saved S0, S1
                // and RA. Offsets 0x18 to 0x20 take a three-word snapshot, 0x10 carries a pointer
                // passed as an extra argument, and 0x28/0x2C are a scratch area handed to
                // func_8010A6B0. The subtraction wraps as uint, like ADDIU.
                c.SP = c.SP - 456;
                // Each Pgxp line passes MIPS register numbers (0 zero, 2 V0, 3 V1, 4 to 7 A0 to
                // A3, 8 T0, 16 S0, 17 S1, 29 SP, 31 RA) together with the already computed result.
                // For that reason it has to stay after the operation it mirrors.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -456, c.SP, prev_sp);
            }
            // SW $s1, 0x1BC($sp)
            memory.WriteU32(c.SP + 444, c.S1);
            // S1 and S0 are overwritten below and RA is replaced before every call, so the
            // caller's values are saved here and reloaded in the epilogue; that is what lets
            // callers count on S0 and S1 surviving this routine.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 444, c.S1);
            // OR $s1, $a0, $r0
            c.S1 = c.A0;
            // S1 keeps the object address for the whole routine, because A0 is reused for call
            // arguments and, under the MIPS calling convention, S registers survive calls while A
            // and V registers do not.
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            // SW $ra, 0x1C0($sp)
            memory.WriteU32(c.SP + 448, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 448, c.RA);
            // SW $s0, 0x1B8($sp)
            memory.WriteU32(c.SP + 440, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 440, c.S0);
            {
                // LW $v0, 0x40($s1)
                uint u_addr = c.S1 + 64;
                // Word 0x40 of the object is a pointer to a second structure, and that structure's
                // word 0x1D0 holds yet another pointer, read next.
                c.V0 = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
            }
            {
                // LW $v0, 0x1D0($v0)
                uint u_addr = c.V0 + 464;
                c.V0 = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
            }
            // SW $v0, 0x38($s1)
            memory.WriteU32(c.S1 + 56, c.V0);
            // Word 0x38 of the object is refreshed from 0x1D0 of the 0x40 structure on every call,
            // so the later updates made through 0x38 on the positive branch use the current
            // pointer.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 56, c.V0);
            {
                // LW $v0, 0x30($s1)
                uint u_addr = c.S1 + 48;
                c.V0 = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
            }
            // OR $a2, $a1, $r0
            c.A2 = c.A1;
            // A2 keeps the step value for the rest of the routine; every MULT below uses it as the
            // right-hand factor, and it is first overwritten only when A2 is set to 1 for the
            // func_8010A6B0 call, after its last use.
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 5, c.A2);
            {
                // SUBU $v0, $v0, $a2
                uint orig_rs = c.V0;
                uint orig_rt = c.A2;
                // The subtraction wraps modulo 2^32 like SUBU. Example: with 0x30 = 10 and step 4
                // the stored result is 6. With step 12 it is 0xFFFFFFFE, which the signed test
                // below reads as -2.
                c.V0 = orig_rs - orig_rt;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 6, c.V0, orig_rs, orig_rt);
            }
            // SW $v0, 0x30($s1)
            memory.WriteU32(c.S1 + 48, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 48, c.V0);
            {
                // LW $v0, 0x30($s1)
                uint u_addr = c.S1 + 48;
                c.V0 = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
            }

            // The int cast makes this a signed test. Zero or any negative result, including a
            // wrapped value such as 0xFFFFFFFE, takes this first branch. A positive remainder
            // falls to the else branch that advances the fields.
            if ((int)c.V0 <= 0)
            {
                // SW $r0, 0x34($s1)
                memory.WriteU32(c.S1 + 52, 0);
                // Both 0x34 and 0x30 are cleared, so on this branch the word at 0x30 ends at
                // exactly zero instead of keeping the negative remainder from the subtraction.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 52, 0);
                // SW $r0, 0x30($s1)
                memory.WriteU32(c.S1 + 48, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 48, 0);
                // SW $r0, 0x74($s1)
                memory.WriteU32(c.S1 + 116, 0);
                // 0x74 and 0x78 are two of the three rates that the positive branch multiplies
                // into 0x8C and 0x90. Zeroing them stops those two accumulations on later calls.
                // The value at 0x7C is read and written back unchanged just below.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 116, 0);
                // SW $r0, 0x78($s1)
                memory.WriteU32(c.S1 + 120, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 120, 0);
                {
                    // LW $v0, 0x7C($s1)
                    uint u_addr = c.S1 + 124;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    // V1 is loaded with the 0x3C structure pointer here, but it is only used after
                    // the two copies below, as the base for clearing halfword 0xA0.
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                // SW $v0, 0x7C($s1)
                memory.WriteU32(c.S1 + 124, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 124, c.V0);
                {
                    // LW $v0, 0xF8($s1)
                    uint u_addr = c.S1 + 248;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SW $v0, 0x8C($s1)
                memory.WriteU32(c.S1 + 140, c.V0);
                // Re-seeds 0x8C and 0x90 from the words at 0xF8 and 0xFC, and sets 0x94 to the
                // constant 76. These three words are the ones the positive branch later grows by
                // the rates at 0x74, 0x78 and 0x7C times the step.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 140, c.V0);
                {
                    // LW $v0, 0xFC($s1)
                    uint u_addr = c.S1 + 252;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SW $v0, 0x90($s1)
                memory.WriteU32(c.S1 + 144, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 144, c.V0);
                // ORI $v0, $r0, 0x4C
                c.V0 = 76;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 76, c.V0, 0);
                // SW $v0, 0x94($s1)
                memory.WriteU32(c.S1 + 148, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 148, c.V0);
                // SH $r0, 0xA0($v1)
                memory.WriteU16(c.V1 + 160, (ushort)0);
                // Halfwords 0xA0 and 0xA2 of the 0x3C structure are zeroed. The third halfword of
                // that triple, 0xA4, is instead set from the ratan2 result further down.
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V1 + 160, 0);
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SH $r0, 0xA2($v0)
                memory.WriteU16(c.V0 + 162, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 162, 0);
                // JAL 0x80154998
                c.RA = (uint)0x8012B07C;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // RA is loaded with a fixed return address before the call, as the JAL would do.
                // After the call returns, V0 is treated as the base of an array of 84-byte records
                // indexed by the object's word 0x14.
                GetStateBasePointer(c, m);

                {
                    // LW $a0, 0x14($s1)
                    uint u_addr = c.S1 + 20;
                    // The record index at 0x14 is read again after the call, since A0 is an
                    // argument register and is not kept across calls.
                    c.A0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u_addr, c.A0);
                }
                {
                    // SLL $v1, $a0, 2
                    uint orig_rt = c.A0;
                    // These five steps compute index * 84 without a multiply, as ((i*4 + i)*4 +
                    // i)*4. Example for i = 2: 8, then 10, then 40, then 42, then 168, which is 2
                    // * 84. A very large index wraps as uint.
                    c.V1 = orig_rt << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, orig_rt);
                }
                {
                    // ADDU $v1, $v1, $a0
                    uint orig_rs = c.V1;
                    uint orig_rt = c.A0;
                    c.V1 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, orig_rs, orig_rt);
                }
                {
                    // SLL $v1, $v1, 2
                    uint orig_rt = c.V1;
                    c.V1 = orig_rt << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, orig_rt);
                }
                {
                    // ADDU $v1, $v1, $a0
                    uint orig_rs = c.V1;
                    uint orig_rt = c.A0;
                    c.V1 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, orig_rs, orig_rt);
                }
                {
                    // SLL $v1, $v1, 2
                    uint orig_rt = c.V1;
                    c.V1 = orig_rt << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, orig_rt);
                }
                {
                    // ADDU $v0, $v0, $v1
                    uint orig_rs = c.V0;
                    uint orig_rt = c.V1;
                    // V0 now points at record i. The halfword at 0x56 is taken from it now, and
                    // the halfword at 0x58 is taken after the second call.
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, orig_rs, orig_rt);
                }
                {
                    // LH $s0, 0x56($v0)
                    uint u_addr = c.V0 + 86;
                    // ReadU16 zero-extends, so the SLL by 16 and SRA by 16 that follow produce the
                    // signed value an LH would give. Example: 0xFFF0 becomes 0xFFF00000 and then
                    // 0xFFFFFFF0, which is -16.
                    c.S0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(16, u_addr, c.S0);
                }
                {
                    // SLL $s0, $s0, 16
                    uint orig_rt = c.S0;
                    c.S0 = orig_rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 16, c.S0, orig_rt);
                }
                {
                    // SRA $s0, $s0, 16
                    uint orig_rt = c.S0;
                    // The signed 0x56 field is parked in S0 rather than an argument register, so
                    // that it survives the second GetStateBasePointer call.
                    c.S0 = (uint)((int)orig_rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 16, 16, c.S0, orig_rt);
                }
                // JAL 0x80154998
                c.RA = (uint)0x8012B0B0;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // The base is fetched again instead of reusing the first result, because V0 is a
                // return register and was overwritten. The index at 0x14 is re-read and scaled by
                // 84 exactly as before.
                GetStateBasePointer(c, m);

                {
                    // LW $a0, 0x14($s1)
                    uint u_addr = c.S1 + 20;
                    c.A0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u_addr, c.A0);
                }
                {
                    // SLL $v1, $a0, 2
                    uint orig_rt = c.A0;
                    c.V1 = orig_rt << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 2, c.V1, orig_rt);
                }
                {
                    // ADDU $v1, $v1, $a0
                    uint orig_rs = c.V1;
                    uint orig_rt = c.A0;
                    c.V1 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, orig_rs, orig_rt);
                }
                {
                    // SLL $v1, $v1, 2
                    uint orig_rt = c.V1;
                    c.V1 = orig_rt << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, orig_rt);
                }
                {
                    // ADDU $v1, $v1, $a0
                    uint orig_rs = c.V1;
                    uint orig_rt = c.A0;
                    c.V1 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, orig_rs, orig_rt);
                }
                {
                    // SLL $v1, $v1, 2
                    uint orig_rt = c.V1;
                    c.V1 = orig_rt << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, orig_rt);
                }
                {
                    // ADDU $v0, $v0, $v1
                    uint orig_rs = c.V0;
                    uint orig_rt = c.V1;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, orig_rs, orig_rt);
                }
                {
                    // LH $a1, 0x58($v0)
                    uint u_addr = c.V0 + 88;
                    // Second field of the same record, at offset 0x58, sign-extended below with
                    // the same SLL/SRA pair as the first.
                    c.A1 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(5, u_addr, c.A1);
                }
                // ADDIU $a0, $s0, 0x0
                c.A0 = c.S0;
                // ratan2 receives the sign-extended 0x56 field in A0 and the sign-extended 0x58
                // field in A1, each as a 32-bit value.
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                {
                    // SLL $a1, $a1, 16
                    uint orig_rt = c.A1;
                    c.A1 = orig_rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, orig_rt);
                }
                {
                    // SRA $a1, $a1, 16
                    uint orig_rt = c.A1;
                    c.A1 = (uint)((int)orig_rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, orig_rt);
                }
                // JAL ratan2
                c.RA = (uint)0x8012B0E4;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Only the value left in V0 is used from this call; S1 is relied upon to still
                // hold the object address afterwards.
                ratan2(c, m);

                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LH $a0, 0x424($gp)
                    uint u_addr = c.GP + 1060;
                    // The signed global halfword at GP+0x424 is loaded into A0 here, before the
                    // three stores below. Its value is tested only after those stores.
                    c.A0 = (uint)(short)memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, u_addr, c.A0);
                }
                // SH $v0, 0xA4($v1)
                memory.WriteU16(c.V1 + 164, (ushort)c.V0);
                // The low 16 bits of the ratan2 result become halfword 0xA4 of the 0x3C structure,
                // completing the triple whose 0xA0 and 0xA2 were zeroed above.
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164, c.V0);
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // ORI $v1, $r0, 0x1
                c.V1 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0);
                // SW $v1, 0x8($v0)
                memory.WriteU32(c.V0 + 8, c.V1);
                // Word 8 of the 0x3C structure and word 0x2F8 of the 0x40 structure are both set
                // to 1. The positive branch clears the same 0x2F8 word when the flag from
                // func_8010A6B0 is non-zero.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 8, c.V1);
                {
                    // LW $v0, 0x40($s1)
                    uint u_addr = c.S1 + 64;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SW $v1, 0x2F8($v0)
                memory.WriteU32(c.V0 + 760, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 760, c.V1);

                // The GP+0x424 counter is lowered only while it is positive, so this branch never
                // takes it below zero. Examples: 3 becomes 2, while 0 and -5 are left as they are.
                // In both arms V0 ends equal to the counter's value after this step.
                if ((int)c.A0 <= 0)
                {
                    // OR $v0, $a0, $r0
                    c.V0 = c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
                }
                else
                {
                    // OR $v0, $a0, $r0
                    c.V0 = c.A0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
                    {
                        // ADDIU $v0, $v0, 0xFFFFFFFF
                        uint orig_rs = c.V0;
                        c.V0 = orig_rs - 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, orig_rs);
                    }
                    // SH $v0, 0x424($gp)
                    memory.WriteU16(c.GP + 1060, (ushort)c.V0);
                    // Only the low 16 bits are written back, matching the halfword that was read;
                    // an input of 1 stores 0.
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.GP + 1060, c.V0);
                }
            }
            else
            {
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    // Positive branch. The words at 0xA8, 0xAC and 0xB0 of the 0x3C structure are
                    // copied to frame slots 0x18, 0x1C and 0x20 before they are advanced. The
                    // pre-update values thus survive, and their frame address is later handed to
                    // func_8010A6B0.
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // LW $v0, 0xA8($v0)
                    uint u_addr = c.V0 + 168;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SW $v0, 0x18($sp)
                memory.WriteU32(c.SP + 24, c.V0);
                // The copies keep the source order, so the frame holds three consecutive words
                // laid out like the source fields: 0xA8 to 0x18, 0xAC to 0x1C, 0xB0 to 0x20.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24, c.V0);
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // LW $v0, 0xAC($v0)
                    uint u_addr = c.V0 + 172;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SW $v0, 0x1C($sp)
                memory.WriteU32(c.SP + 28, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28, c.V0);
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // LW $v0, 0xB0($v0)
                    uint u_addr = c.V0 + 176;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SW $v0, 0x20($sp)
                memory.WriteU32(c.SP + 32, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 32, c.V0);

                {
                    // LW $v0, 0x80($s1)
                    uint u_addr = c.S1 + 128;
                    // Each of the next three blocks adds rate times step to one word of the 0x3C
                    // structure: 0xA8 gets 0x80 * step, 0xAC gets 0x84 * step, and 0xB0 gets 0x88
                    // * step. Example: rate 5, step 3 and old value 100 give 115.
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    // The product is formed as a signed 64-bit value. Only its low 32 bits, held
                    // in LO, are used, so a product outside the int range is reduced modulo 2^32
                    // before the addition.
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LW $v0, 0xA8($v1)
                    uint u_addr = c.V1 + 168;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                // MFLO copies LO into T0. The loads placed between MULT and MFLO do not touch LO,
                // so T0 receives the product from the MULT above.
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0xA8($v1)
                memory.WriteU32(c.V1 + 168, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168, c.V0);

                {
                    // LW $v0, 0x84($s1)
                    uint u_addr = c.S1 + 132;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LW $v0, 0xAC($v1)
                    uint u_addr = c.V1 + 172;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0xAC($v1)
                memory.WriteU32(c.V1 + 172, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172, c.V0);

                {
                    // LW $v0, 0x88($s1)
                    uint u_addr = c.S1 + 136;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LW $v0, 0xB0($v1)
                    uint u_addr = c.V1 + 176;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0xB0($v1)
                memory.WriteU32(c.V1 + 176, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 176, c.V0);

                {
                    // LW $v0, 0x68($s1)
                    uint u_addr = c.S1 + 104;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // SLTI $v0, $v0, 0x65
                    uint orig_a = c.V0;
                    // Clamps the signed word at 0x68 to -100..100. SLTI against 101 is true for
                    // any value up to 100, so only a value of 101 or more is replaced by 100.
                    // Example: 250 becomes 100, while 40 stays 40.
                    c.V0 = (uint)((int)orig_a < 101 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 101, c.V0, orig_a);
                }
                // The load of 100 into V0 appears in both arms, but only the else arm stores it.
                // V0 therefore holds 100 either way, and memory changes only when the value was
                // too large.
                if (c.V0 != 0)
                {
                    // ORI $v0, $r0, 0x64
                    c.V0 = 100;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, 0);
                }
                else
                {
                    // ORI $v0, $r0, 0x64
                    c.V0 = 100;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, 0);
                    // SW $v0, 0x68($s1)
                    memory.WriteU32(c.S1 + 104, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 104, c.V0);
                }
                {
                    // LW $v0, 0x68($s1)
                    uint u_addr = c.S1 + 104;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // SLTI $v0, $v0, -100
                    uint orig_a = c.V0;
                    // Lower bound: a value below -100 is replaced by -100, stored as 0xFFFFFF9C
                    // (4294967196 as uint). Because the test is strict, -130 becomes -100 while
                    // -100 itself is kept.
                    c.V0 = (uint)((int)orig_a < -100 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -100, c.V0, orig_a);
                }
                if (c.V0 == 0)
                {
                    // ADDIU $v0, $r0, 0xFFFFFF9C
                    c.V0 = 4294967196;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                else
                {
                    // ADDIU $v0, $r0, 0xFFFFFF9C
                    c.V0 = 4294967196;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    // SW $v0, 0x68($s1)
                    memory.WriteU32(c.S1 + 104, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 104, c.V0);
                }

                {
                    // LW $v0, 0x6C($s1)
                    uint u_addr = c.S1 + 108;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // SLTI $v0, $v0, 0x65
                    uint orig_a = c.V0;
                    // The same -100..100 clamp is applied to the word at 0x6C. Both 0x68 and 0x6C
                    // are clamped before either one is multiplied, and the clamped values stay
                    // stored for later calls.
                    c.V0 = (uint)((int)orig_a < 101 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 101, c.V0, orig_a);
                }
                if (c.V0 != 0)
                {
                    // ORI $v0, $r0, 0x64
                    c.V0 = 100;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, 0);
                }
                else
                {
                    // ORI $v0, $r0, 0x64
                    c.V0 = 100;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, 0);
                    // SW $v0, 0x6C($s1)
                    memory.WriteU32(c.S1 + 108, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 108, c.V0);
                }
                {
                    // LW $v0, 0x6C($s1)
                    uint u_addr = c.S1 + 108;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // SLTI $v0, $v0, -100
                    uint orig_a = c.V0;
                    c.V0 = (uint)((int)orig_a < -100 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, -100, c.V0, orig_a);
                }
                if (c.V0 == 0)
                {
                    // ADDIU $v0, $r0, 0xFFFFFF9C
                    c.V0 = 4294967196;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                else
                {
                    // ADDIU $v0, $r0, 0xFFFFFF9C
                    c.V0 = 4294967196;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    // SW $v0, 0x6C($s1)
                    memory.WriteU32(c.S1 + 108, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 108, c.V0);
                }

                {
                    // LW $v0, 0x68($s1)
                    uint u_addr = c.S1 + 104;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    // Adds the clamped 0x68 times step to word 0xA8 of the 0x38 structure, which
                    // is the pointer refreshed from 0x1D0 at entry. The next block adds the
                    // clamped 0x6C times step to its word 0xAC. With both rates at a bound and
                    // step 2, each addition is at most 200 in size.
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x38($s1)
                    uint u_addr = c.S1 + 56;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LW $v0, 0xA8($v1)
                    uint u_addr = c.V1 + 168;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0xA8($v1)
                memory.WriteU32(c.V1 + 168, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 168, c.V0);

                {
                    // LW $v0, 0x6C($s1)
                    uint u_addr = c.S1 + 108;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x38($s1)
                    uint u_addr = c.S1 + 56;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LW $v0, 0xAC($v1)
                    uint u_addr = c.V1 + 172;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0xAC($v1)
                memory.WriteU32(c.V1 + 172, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 172, c.V0);

                {
                    // LW $v0, 0x30($s1)
                    uint u_addr = c.S1 + 48;
                    // Works out (word 0x30 - 60) / 2, truncated toward zero, and adds it to word
                    // 0xB0 of the 0x38 structure. On this branch 0x30 is positive after the
                    // subtraction at entry, but it can still be below 60, which makes the term
                    // negative.
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // LW $a1, 0x38($s1)
                    uint u_addr = c.S1 + 56;
                    c.A1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, u_addr, c.A1);
                }
                {
                    // ADDIU $v0, $v0, 0xFFFFFFC4
                    uint orig_rs = c.V0;
                    c.V0 = orig_rs - 60;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -60, c.V0, orig_rs);
                }
                {
                    // LW $a0, 0xB0($a1)
                    uint u_addr = c.A1 + 176;
                    c.A0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u_addr, c.A0);
                }
                {
                    // SRL $v1, $v0, 31
                    uint orig_rt = c.V0;
                    // SRL by 31 gives 1 for a negative value and 0 otherwise. Adding it before the
                    // arithmetic shift makes the halving round toward zero, like C division.
                    // Example: 0x30 = 45 gives -15, then -14, then -7, where a plain shift would
                    // give -8. For 0x30 = 75 the steps give 15, 15, 7.
                    c.V1 = orig_rt >> 31;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, orig_rt);
                }
                {
                    // ADDU $v0, $v0, $v1
                    uint orig_rs = c.V0;
                    uint orig_rt = c.V1;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, orig_rs, orig_rt);
                }
                {
                    // SRA $v0, $v0, 1
                    uint orig_rt = c.V0;
                    c.V0 = (uint)((int)orig_rt >> 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, orig_rt);
                }
                {
                    // ADDU $a0, $a0, $v0
                    uint orig_rs = c.A0;
                    uint orig_rt = c.V0;
                    c.A0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, orig_rs, orig_rt);
                }
                // SW $a0, 0xB0($a1)
                memory.WriteU32(c.A1 + 176, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.A1 + 176, c.A0);

                {
                    // LH $v0, 0xC6($s1)
                    uint u_addr = c.S1 + 198;
                    // The next three blocks multiply the signed halfwords at 0xC6, 0xC8 and 0xCA
                    // of the object by the step. The products are added to halfwords 0xA0, 0xA2
                    // and 0xA4 of the 0x3C structure.
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                {
                    // SLL $v0, $v0, 16
                    uint orig_rt = c.V0;
                    c.V0 = orig_rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig_rt);
                }
                {
                    // SRA $v0, $v0, 16
                    uint orig_rt = c.V0;
                    c.V0 = (uint)((int)orig_rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig_rt);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LH $v0, 0xA0($v1)
                    uint u_addr = c.V1 + 160;
                    // The target halfword is read zero-extended, with no SLL/SRA pair. The result
                    // is unaffected, because only the low 16 bits of the sum are stored and those
                    // bits do not depend on the upper ones. Example: 0xFFFF plus 2 stores 0x0001.
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SH $v0, 0xA0($v1)
                memory.WriteU16(c.V1 + 160, (ushort)c.V0);
                // Truncating to ushort makes the halfword wrap at 16 bits; for example, 0x7FFF
                // plus 1 stores 0x8000.
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 160, c.V0);

                {
                    // LH $v0, 0xC8($s1)
                    uint u_addr = c.S1 + 200;
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                {
                    // SLL $v0, $v0, 16
                    uint orig_rt = c.V0;
                    c.V0 = orig_rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig_rt);
                }
                {
                    // SRA $v0, $v0, 16
                    uint orig_rt = c.V0;
                    c.V0 = (uint)((int)orig_rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig_rt);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LH $v0, 0xA2($v1)
                    uint u_addr = c.V1 + 162;
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SH $v0, 0xA2($v1)
                memory.WriteU16(c.V1 + 162, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 162, c.V0);

                {
                    // LH $v0, 0xCA($s1)
                    uint u_addr = c.S1 + 202;
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                {
                    // SLL $v0, $v0, 16
                    uint orig_rt = c.V0;
                    c.V0 = orig_rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, orig_rt);
                }
                {
                    // SRA $v0, $v0, 16
                    uint orig_rt = c.V0;
                    c.V0 = (uint)((int)orig_rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, orig_rt);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LH $v0, 0xA4($v1)
                    uint u_addr = c.V1 + 164;
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SH $v0, 0xA4($v1)
                memory.WriteU16(c.V1 + 164, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 164, c.V0);

                {
                    // LW $v1, 0x38($s1)
                    uint u_addr = c.S1 + 56;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LH $v0, 0xA0($v1)
                    uint u_addr = c.V1 + 160;
                    // Halfword 0xA0 of the 0x38 structure grows by a fixed 48 on every
                    // positive-branch call, independent of the step value, and wraps at 16 bits.
                    c.V0 = memory.ReadU16(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, u_addr, c.V0);
                }
                {
                    // ADDIU $v0, $v0, 0x30
                    uint orig_rs = c.V0;
                    c.V0 = orig_rs + 48;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 48, c.V0, orig_rs);
                }
                // SH $v0, 0xA0($v1)
                memory.WriteU16(c.V1 + 160, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.V1 + 160, c.V0);

                {
                    // LW $v0, 0x74($s1)
                    uint u_addr = c.S1 + 116;
                    // The next three blocks add the rates at 0x74, 0x78 and 0x7C of the object,
                    // each times the step, to its own words 0x8C, 0x90 and 0x94. These are the
                    // words the non-positive branch re-seeds.
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v0, 0x8C($s1)
                    uint u_addr = c.S1 + 140;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0x8C($s1)
                memory.WriteU32(c.S1 + 140, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 140, c.V0);

                {
                    // LW $v0, 0x78($s1)
                    uint u_addr = c.S1 + 120;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v0, 0x90($s1)
                    uint u_addr = c.S1 + 144;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0x90($s1)
                memory.WriteU32(c.S1 + 144, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 144, c.V0);

                {
                    // LW $v0, 0x7C($s1)
                    uint u_addr = c.S1 + 124;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // MULT $v0, $a2
                    uint orig_rs = c.V0;
                    uint orig_rt = c.A2;
                    tmp64 = (long)(int)orig_rs * (long)(int)orig_rt;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 6, c.HI, c.LO, orig_rs, orig_rt, true);
                }
                {
                    // LW $v0, 0x94($s1)
                    uint u_addr = c.S1 + 148;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // MFLO $t0
                c.T0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(8, c.T0, c.LO);
                {
                    // ADDU $v0, $v0, $t0
                    uint orig_rs = c.V0;
                    uint orig_rt = c.T0;
                    c.V0 = orig_rs + orig_rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, orig_rs, orig_rt);
                }
                // SW $v0, 0x94($s1)
                memory.WriteU32(c.S1 + 148, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 148, c.V0);

                {
                    // LW $v1, 0x8C($s1)
                    uint u_addr = c.S1 + 140;
                    // First limit check: it fires when the signed word at 0xA4 is less than the
                    // just-updated 0x8C, that is, when 0x8C has gone above 0xA4.
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // LW $v0, 0xA4($s1)
                    uint u_addr = c.S1 + 164;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // SLT $v0, $v0, $v1
                    uint orig_rs = c.V0;
                    uint orig_rt = c.V1;
                    // SLT compares as signed int, so a word such as 0xFFFFFFF0 counts as -16, not
                    // as a large unsigned number.
                    c.V0 = (uint)((int)orig_rs < (int)orig_rt ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, orig_rs, orig_rt);
                }
                if (c.V0 != 0)
                {
                    {
                        // LW $v0, 0xD8($s1)
                        uint u_addr = c.S1 + 216;
                        c.V0 = memory.ReadU32(u_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                    }
                    {
                        // ADDIU $v0, $v0, 0xFFFFFFF3
                        uint orig_rs = c.V0;
                        // Subtracting 13 and testing unsigned below 2 accepts only the values 13
                        // and 14 of word 0xD8. 13 gives 0 and 14 gives 1. 12 wraps to 0xFFFFFFFF
                        // and 15 gives 2, so both are rejected.
                        c.V0 = orig_rs - 13;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -13, c.V0, orig_rs);
                    }
                    {
                        // SLTIU $v0, $v0, 0x2
                        uint orig_a = c.V0;
                        c.V0 = (uint)(orig_a < 2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, orig_a);
                    }
                    // The load of 1 into V0 appears in both arms; only the else arm, reached when
                    // 0xD8 is 13 or 14, performs the stores that use it.
                    if (c.V0 == 0)
                    {
                        // ORI $v0, $r0, 0x1
                        c.V0 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                    }
                    else
                    {
                        // ORI $v0, $r0, 0x1
                        c.V0 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                        {
                            // LW $v1, 0x40($s1)
                            uint u_addr = c.S1 + 64;
                            // Reset block. It sets byte 0xEF of the object to 1, clears word 0x30,
                            // sets word 0x58 of the 0x40 structure to 1, clears 0xF8 and 0xFC, and
                            // stores 76 in 0x100. With 0x30 at zero, the next call with a
                            // non-negative step takes the non-positive branch, unless other code
                            // sets 0x30 first.
                            c.V1 = memory.ReadU32(u_addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                        }
                        // SB $v0, 0xEF($s1)
                        memory.WriteU8(c.S1 + 239, (byte)c.V0);
                        // Unlike the word and halfword stores, the byte store is reported to Pgxp
                        // through InvalidateMem with its address and value.
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 239, c.V0);
                        // ORI $v0, $r0, 0x1
                        c.V0 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                        // SW $r0, 0x30($s1)
                        memory.WriteU32(c.S1 + 48, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 48, 0);
                        // SW $v0, 0x58($v1)
                        memory.WriteU32(c.V1 + 88, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 88, c.V0);
                        // ORI $v0, $r0, 0x4C
                        c.V0 = 76;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 76, c.V0, 0);
                        // SW $r0, 0xF8($s1)
                        memory.WriteU32(c.S1 + 248, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 248, 0);
                        // SW $r0, 0xFC($s1)
                        memory.WriteU32(c.S1 + 252, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 252, 0);
                        // SW $v0, 0x100($s1)
                        memory.WriteU32(c.S1 + 256, c.V0);
                        // 0x100 receives the same constant 76 that the non-positive branch stores
                        // into 0x94.
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 256, c.V0);
                    }
                }

                {
                    // LW $v0, 0x8C($s1)
                    uint u_addr = c.S1 + 140;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                {
                    // LW $v1, 0xA0($s1)
                    uint u_addr = c.S1 + 160;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                {
                    // SLT $v0, $v0, $v1
                    uint orig_rs = c.V0;
                    uint orig_rt = c.V1;
                    c.V0 = (uint)((int)orig_rs < (int)orig_rt ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, orig_rs, orig_rt);
                }
                // Second limit check, the counterpart of the first: it fires when the updated 0x8C
                // is below the signed word at 0xA0. The reset block does not alter 0x8C, so both
                // checks see the same value.
                if (c.V0 != 0)
                {
                    {
                        // LW $v0, 0xD8($s1)
                        uint u_addr = c.S1 + 216;
                        c.V0 = memory.ReadU32(u_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                    }
                    {
                        // ADDIU $v0, $v0, 0xFFFFFFF4
                        uint orig_rs = c.V0;
                        // Here word 0xD8 must be 12 or 13: minus 12 gives 0 or 1, and any other
                        // value gives 2 or more after unsigned wrap. With 0xD8 = 13, both checks
                        // can pass in one call, and the block then runs twice with identical
                        // stores.
                        c.V0 = orig_rs - 12;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -12, c.V0, orig_rs);
                    }
                    {
                        // SLTIU $v0, $v0, 0x2
                        uint orig_a = c.V0;
                        c.V0 = (uint)(orig_a < 2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, orig_a);
                    }
                    if (c.V0 == 0)
                    {
                        // ORI $v0, $r0, 0x1
                        c.V0 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                    }
                    else
                    {
                        // ORI $v0, $r0, 0x1
                        c.V0 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                        {
                            // LW $v1, 0x40($s1)
                            uint u_addr = c.S1 + 64;
                            c.V1 = memory.ReadU32(u_addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                        }
                        // SB $v0, 0xEF($s1)
                        memory.WriteU8(c.S1 + 239, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 239, c.V0);
                        // ORI $v0, $r0, 0x1
                        c.V0 = 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                        // SW $r0, 0x30($s1)
                        memory.WriteU32(c.S1 + 48, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 48, 0);
                        // SW $v0, 0x58($v1)
                        memory.WriteU32(c.V1 + 88, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 88, c.V0);
                        // ORI $v0, $r0, 0x4C
                        c.V0 = 76;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 76, c.V0, 0);
                        // SW $r0, 0xF8($s1)
                        memory.WriteU32(c.S1 + 248, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 248, 0);
                        // SW $r0, 0xFC($s1)
                        memory.WriteU32(c.S1 + 252, 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 252, 0);
                        // SW $v0, 0x100($s1)
                        memory.WriteU32(c.S1 + 256, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 256, c.V0);
                    }
                }

                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SH $r0, 0xB8($v0)
                memory.WriteU16(c.V0 + 184, (ushort)0);
                // Clears halfwords 0xB8, 0xBA and 0xBC of the 0x3C structure and sets its word
                // 0xB4 to 1, all before the func_8010A6B0 call.
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 184, 0);
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SH $r0, 0xBA($v0)
                memory.WriteU16(c.V0 + 186, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 186, 0);
                {
                    // LW $v0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // SH $r0, 0xBC($v0)
                memory.WriteU16(c.V0 + 188, (ushort)0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 188, 0);
                {
                    // LW $v1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.V1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u_addr, c.V1);
                }
                // ORI $v0, $r0, 0x1
                c.V0 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0);
                // SW $v0, 0xB4($v1)
                memory.WriteU32(c.V1 + 180, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 180, c.V0);
                // SW $r0, 0x2C($sp)
                memory.WriteU32(c.SP + 44, 0);
                // The frame word at 0x2C is zeroed before the call, so after the call it reads
                // zero unless something writes it during the call. It lies four bytes into the
                // area whose address, SP+0x28, is passed in A1.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 44, 0);
                {
                    // LW $a3, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.A3 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, u_addr, c.A3);
                }
                {
                    // ADDIU $v0, $sp, 0x18
                    uint orig_rs = c.SP;
                    c.V0 = orig_rs + 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, 24, c.V0, orig_rs);
                }
                // SW $v0, 0x10($sp)
                memory.WriteU32(c.SP + 16, c.V0);
                // Frame slot 0x10 is where the MIPS convention places a fifth argument. It
                // receives the address of the three-word snapshot at SP+0x18, taken before words
                // 0xA8 to 0xB0 were advanced.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                {
                    // LW $a0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.A0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u_addr, c.A0);
                }
                {
                    // ADDIU $a1, $sp, 0x28
                    uint orig_rs = c.SP;
                    // A1 points at the scratch area at SP+0x28, inside this routine's frame, so it
                    // is valid only until the epilogue releases the frame.
                    c.A1 = orig_rs + 40;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 40, c.A1, orig_rs);
                }
                // ORI $a2, $r0, 0x1
                c.A2 = 1;
                // A2 is set to 1 here, which ends the step value's life in A2; no use of the step
                // follows.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0);
                {
                    // ADDIU $a3, $a3, 0x80
                    uint orig_rs = c.A3;
                    // A3 becomes the address of offset 0x80 inside the 0x3C structure, the same
                    // offset later given to RotMatrixYXZ for that structure.
                    c.A3 = orig_rs + 128;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 128, c.A3, orig_rs);
                }
                // JAL 0x8010A6B0
                c.RA = (uint)0x8012B480;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // After this call, only the flag word at SP+0x2C is examined. S1 is relied upon to
                // still hold the object address.
                func_8010A6B0(c, m);

                {
                    // LW $v0, 0x2C($sp)
                    uint u_addr = c.SP + 44;
                    c.V0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                }
                // A non-zero flag zeroes the object's halfword rates at 0xC6 to 0xCA, its word
                // rates at 0x74 to 0x7C, and word 0x2F8 of the 0x40 structure. The additions above
                // then contribute nothing on later calls until those fields are set again.
                if (c.V0 != 0)
                {
                    {
                        // LW $v0, 0x40($s1)
                        uint u_addr = c.S1 + 64;
                        // V0 is loaded with the 0x40 structure pointer before the clears, because
                        // the last clear, of word 0x2F8, is addressed from it.
                        c.V0 = memory.ReadU32(u_addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u_addr, c.V0);
                    }
                    // SH $r0, 0xC6($s1)
                    memory.WriteU16(c.S1 + 198, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 198, 0);
                    // SH $r0, 0xC8($s1)
                    memory.WriteU16(c.S1 + 200, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 200, 0);
                    // SH $r0, 0xCA($s1)
                    memory.WriteU16(c.S1 + 202, (ushort)0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.S1 + 202, 0);
                    // SW $r0, 0x74($s1)
                    memory.WriteU32(c.S1 + 116, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 116, 0);
                    // SW $r0, 0x78($s1)
                    memory.WriteU32(c.S1 + 120, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 120, 0);
                    // SW $r0, 0x7C($s1)
                    memory.WriteU32(c.S1 + 124, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 124, 0);
                    // SW $r0, 0x2F8($v0)
                    memory.WriteU32(c.V0 + 760, 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 760, 0);
                }

                {
                    // LW $a0, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.A0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u_addr, c.A0);
                }
                {
                    // LW $a1, 0x3C($s1)
                    uint u_addr = c.S1 + 60;
                    c.A1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, u_addr, c.A1);
                }
                {
                    // ADDIU $a0, $a0, 0xA0
                    uint orig_rs = c.A0;
                    // RotMatrixYXZ receives the halfword triple at 0xA0 of the 0x3C structure in
                    // A0 and offset 0x80 of that structure in A1. It runs after func_8010A6B0,
                    // whose A3 also pointed at that 0x80 address.
                    c.A0 = orig_rs + 160;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 160, c.A0, orig_rs);
                }
                {
                    // ADDIU $a1, $a1, 0x80
                    uint orig_rs = c.A1;
                    c.A1 = orig_rs + 128;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 128, c.A1, orig_rs);
                }
                // JAL RotMatrixYXZ
                c.RA = (uint)0x8012B4C4;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Both RotMatrixYXZ calls read their arguments from the 0x3C and 0x38 pointers
                // kept in the object, so S1 must still hold the object address when each call is
                // set up.
                RotMatrixYXZ(c, m);

                {
                    // LW $a0, 0x38($s1)
                    uint u_addr = c.S1 + 56;
                    // The same pair of offsets, 0xA0 and 0x80, is passed for the 0x38 structure,
                    // whose halfword 0xA0 was raised by 48 earlier on this branch.
                    c.A0 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, u_addr, c.A0);
                }
                {
                    // LW $a1, 0x38($s1)
                    uint u_addr = c.S1 + 56;
                    c.A1 = memory.ReadU32(u_addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, u_addr, c.A1);
                }
                {
                    // ADDIU $a0, $a0, 0xA0
                    uint orig_rs = c.A0;
                    c.A0 = orig_rs + 160;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 160, c.A0, orig_rs);
                }
                {
                    // ADDIU $a1, $a1, 0x80
                    uint orig_rs = c.A1;
                    c.A1 = orig_rs + 128;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 128, c.A1, orig_rs);
                }
                // JAL RotMatrixYXZ
                c.RA = (uint)0x8012B4D8;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // This is the last call on the positive branch; after it, both branches meet at
                // the shared epilogue.
                RotMatrixYXZ(c, m);
            }

            {
                // LW $ra, 0x1C0($sp)
                uint u_addr = c.SP + 448;
                // Shared epilogue: RA, S1 and S0 are reloaded from the slots filled in the
                // prologue, so the caller gets its own S0 and S1 back. These loads must come
                // before SP is moved, because the slots are addressed from SP.
                c.RA = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, u_addr, c.RA);
            }
            {
                // LW $s1, 0x1BC($sp)
                uint u_addr = c.SP + 444;
                // S1 is restored only here, so every field access above still used the object
                // address set at entry.
                c.S1 = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, u_addr, c.S1);
            }
            {
                // LW $s0, 0x1B8($sp)
                uint u_addr = c.SP + 440;
                c.S0 = memory.ReadU32(u_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, u_addr, c.S0);
            }
            {
                // ADDIU $sp, $sp, 0x1C8
                uint prev_sp = c.SP;
                // Releases the 456-byte frame and returns SP to its entry value. The snapshot and
                // scratch areas in the frame are no longer owned by this routine after this point.
                c.SP = c.SP + 456;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 456, c.SP, prev_sp);
            }
            // JR $ra
        }
    }
}
