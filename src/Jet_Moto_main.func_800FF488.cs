/*
 * Configures a sound-processor (SPU) voice for an object whose address arrives in $a0, and
 * provides a helper that runs that setup again. func_800FF488 works only when the object's word at
 * 0x54 is 0 or 2. It asks func_800FF774 for an index, and a result of -1 ends the call. It then
 * sends the SpuVoiceAttr block at 0x80173884 to SpuSetVoiceAttr, clamps object bytes 6 and 7 to
 * limits held in globals, and passes those bytes and bytes 0x22-0x24 to func_800F6184, storing its
 * 16-bit result at object offset 0x28. After SsUtFlush it sends a second attribute set built from
 * the object and may switch the voice to noise, then marks word 0x54 as 1 and bumps a counter at
 * $gp+0x15C. func_800FF66C calls func_800FF6B0 first when word 0x54 is 1, and then calls
 * func_800FF488.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Keeps the object pointer in $s0 throughout. The 56-byte frame holds $s0-$s3 and $ra at
    /// 0x20-0x30, and the four stack arguments of func_800F6184 at 0x10-0x1C. Nothing but register
    /// save and restore happens unless word 0x54 is 0 or 2 and func_800FF774 returns something
    /// other than -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    // stack: 56
    public static void func_800FF488(CpuContext ctx, IMemory memory) {
        // The typed reads and writes below go through this PSMemory view, and calls pass the
        // original memory on; any other IMemory makes the cast throw InvalidCastException.
        PSMemory mem = (PSMemory)memory;
        ExecutionTrace.Enter(0x800FF488);
        // addiu $sp, $sp, -0x38
        {
            var rs = ctx.SP;
            ctx.SP = ctx.SP - 56u;
            // Every Pgxp call runs only while CPU tracking is on and mirrors the same register or
            // memory update into the PGXP state. Register arguments use MIPS numbers: 0x1D is $sp,
            // 31 is $ra, 16-19 are $s0-$s3, 2 and 3 are $v0 and $v1.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x1D, 0x1D, -56, ctx.SP, rs);
        }
        // sw $s0, 0x20($sp)
        mem.WriteU32(ctx.SP + 0x20u, ctx.S0);
        // $s0-$s3 and $ra are saved because this routine overwrites them and makes nested calls;
        // the epilogue reloads them from the same offsets on every path.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 0x20u, ctx.S0);
        // move $s0, $a0
        ctx.S0 = ctx.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x10, 0x04, ctx.S0);
        // sw $ra, 0x30($sp)
        mem.WriteU32(ctx.SP + 0x30u, ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 0x30u, ctx.RA);
        // sw $s3, 0x2c($sp)
        mem.WriteU32(ctx.SP + 0x2Cu, ctx.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.SP + 0x2Cu, ctx.S3);
        // sw $s2, 0x28($sp)
        mem.WriteU32(ctx.SP + 0x28u, ctx.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ctx.SP + 0x28u, ctx.S2);
        // sw $s1, 0x24($sp)
        mem.WriteU32(ctx.SP + 0x24u, ctx.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ctx.SP + 0x24u, ctx.S1);
        // lw $v0, 0x54($s0)
        ctx.V0 = mem.ReadU32(ctx.S0 + 0x54u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x02, ctx.S0 + 0x54u, ctx.V0);
        // proceed stands in for the two bne jumps to the epilogue. It stays true when word 0x54 is
        // 0, and for a nonzero word only when it equals 2, so values such as 1 or 3 skip all work.
        bool proceed = true;
        // bnez $v0
        if (ctx.V0 != 0) {
            // lw $v1, 0x54($s0)
            ctx.V1 = mem.ReadU32(ctx.S0 + 0x54u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(0x03, ctx.S0 + 0x54u, ctx.V1);
            // li $v0, 2
            ctx.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x02, 0x00, 2, ctx.V0, 0u);
            // bne $v1, $v0 -> epilogue
            proceed = ctx.V1 == ctx.V0;
        }
        if (proceed) {
            // jal func_800FF774
            ctx.RA = 0x800FF4CC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // $a0 still points at the object here. The result is moved to $s1 because it is needed
            // again after further calls.
            func_800FF774(ctx, memory);
            // move $s1, $v0
            ctx.S1 = ctx.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(0x11, 0x02, ctx.S1);
            // li $v0, -1
            ctx.V0 = 0xFFFFFFFFu;
            // A result of -1 skips everything below, so neither SPU state nor any object field
            // changes in that case; $s3 = 1 is kept for the final write to word 0x54.
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, ctx.V0);
            // li $s3, 1
            ctx.S3 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(0x13, 0x00, 1, ctx.S3, 0u);
            // beq $s1, $v0 -> epilogue
            if (ctx.S1 != ctx.V0) {
                // lui $s2, 0x8017
                ctx.S2 = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x12, ctx.S2);
                // addiu $s2, $s2, 0x3884
                {
                    var rs = ctx.S2;
                    ctx.S2 = ctx.S2 + 0x3884u;
                    // $s2 = 0x80173884 is the attribute block handed to both SpuSetVoiceAttr
                    // calls. Its first word takes the voice bit mask, and the word at 0x80173888
                    // takes the mask of attributes to apply.
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x12, 0x12, 14468, ctx.S2, rs);
                }
                // sllv $v0, $s3, $s1
                {
                    var rt = ctx.S3; var sa = (int)ctx.S1 & 31;
                    // sllv uses only the low 5 bits of $s1. An index of 5 gives 0x20, and an index
                    // of 33 also gives 2.
                    ctx.V0 = rt << sa;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x02, 0x13, sa, ctx.V0, rt);
                }
                // sw $v0, 0x0($s2)
                mem.WriteU32(ctx.S2, ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S2, ctx.V0);
                // li $v0, 3
                ctx.V0 = 3u;
                // The first SpuSetVoiceAttr call uses attribute mask 3 and writes zero to the
                // halfwords at 0x80173894 and 0x80173896. Other fields of the block keep whatever
                // values they last held.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x02, 0x00, 3, ctx.V0, 0u);
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sw $v0, 0x3888($at)
                mem.WriteU32(ctx.At + 0x3888u, ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.At + 0x3888u, ctx.V0);
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sh $zero, 0x3894($at)
                mem.WriteU16(ctx.At + 0x3894u, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, ctx.At + 0x3894u, 0u);
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sh $zero, 0x3896($at)
                mem.WriteU16(ctx.At + 0x3896u, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, ctx.At + 0x3896u, 0u);
                // move $a0, $s2
                ctx.A0 = ctx.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x04, 0x12, ctx.A0);
                // jal SpuSetVoiceAttr
                ctx.RA = 0x800FF510;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                SpuSetVoiceAttr(ctx, memory);
                // lui $v1, 0x801d
                ctx.V1 = 0x801Du << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x03, ctx.V1);
                // lw $v1, -0x4b54($v1)
                {
                    var addr = ctx.V1 - 0x4B54u;
                    ctx.V1 = mem.ReadU32(addr);
                    // The limit for byte 6 is read from the global word at 0x801CB4AC (0x801D0000
                    // - 0x4B54).
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x03, addr, ctx.V1);
                }
                // lbu $v0, 0x6($s0)
                ctx.V0 = mem.ReadU8(ctx.S0 + 0x6u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x02);
                // slt $v0, $v0, $v1
                {
                    var rs = ctx.V0; var rt = ctx.V1;
                    ctx.V0 = (((int)rs) < ((int)rt)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(0x02, 0x02, 0x03, ctx.V0, rs, rt);
                }
                // move $a0, $v1
                ctx.A0 = ctx.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x04, 0x03, ctx.A0);
                // This clamps byte 6. $a0 defaults to the limit and takes the byte only when byte
                // < limit (signed), so byte 90 with limit 64 stores 64 and byte 40 stores 40. A
                // negative limit such as -1 is never greater than the byte, so 0xFF is stored in
                // that case.
                if (ctx.V0 != 0) {
                    // lbu $a0, 0x6($s0)
                    ctx.A0 = mem.ReadU8(ctx.S0 + 0x6u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x04);
                }
                // sb $a0, 0x6($s0)
                mem.WriteU8(ctx.S0 + 0x6u, (byte)ctx.A0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.S0 + 0x6u, ctx.A0);
                // lui $v1, 0x801d
                ctx.V1 = 0x801Du << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x03, ctx.V1);
                // lw $v1, -0x4b64($v1)
                {
                    var addr = ctx.V1 - 0x4B64u;
                    ctx.V1 = mem.ReadU32(addr);
                    // The same clamp applies to byte 7, with its limit in the global word at
                    // 0x801CB49C (0x801D0000 - 0x4B64).
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x03, addr, ctx.V1);
                }
                // lbu $v0, 0x7($s0)
                ctx.V0 = mem.ReadU8(ctx.S0 + 0x7u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x02);
                // slt $v0, $v0, $v1
                {
                    var rs = ctx.V0; var rt = ctx.V1;
                    ctx.V0 = (((int)rs) < ((int)rt)) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(0x02, 0x02, 0x03, ctx.V0, rs, rt);
                }
                // move $a0, $v1
                ctx.A0 = ctx.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x04, 0x03, ctx.A0);
                if (ctx.V0 != 0) {
                    // lbu $a0, 0x7($s0)
                    ctx.A0 = mem.ReadU8(ctx.S0 + 0x7u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x04);
                }
                // sb $a0, 0x7($s0)
                mem.WriteU8(ctx.S0 + 0x7u, (byte)ctx.A0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ctx.S0 + 0x7u, ctx.A0);
                // lbu $a1, 0x22($s0)
                ctx.A1 = mem.ReadU8(ctx.S0 + 0x22u);
                // This builds the arguments for func_800F6184: $a0 is the func_800FF774 result,
                // and $a1-$a3 are bytes 0x22-0x24, each sign-extended below. The fifth to eighth
                // arguments go on the stack, as the MIPS o32 convention requires.
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x05);
                // lbu $a2, 0x23($s0)
                ctx.A2 = mem.ReadU8(ctx.S0 + 0x23u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x06);
                // lbu $a3, 0x24($s0)
                ctx.A3 = mem.ReadU8(ctx.S0 + 0x24u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x07);
                // lbu $v0, 0x6($s0)
                ctx.V0 = mem.ReadU8(ctx.S0 + 0x6u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x02);
                // sll $a0, $s1, 16
                {
                    // sll 16 followed by sra 16 sign-extends the low halfword, so 0x0000FFFF
                    // becomes -1 and 0x00012345 becomes 0x2345.
                    var rt = ctx.S1;
                    ctx.A0 = rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x04, 0x11, 16, ctx.A0, rt);
                }
                // sra $a0, $a0, 16
                {
                    var rt = ctx.A0;
                    ctx.A0 = (uint)((int)rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x04, 0x04, 16, ctx.A0, rt);
                }
                // sw $v0, 0x10($sp)
                mem.WriteU32(ctx.SP + 0x10u, ctx.V0);
                // The fifth argument at $sp+0x10 is the clamped byte 6 and the sixth at 0x14 is
                // the clamped byte 7; the seventh and eighth are stored as zero just before the
                // call.
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.SP + 0x10u, ctx.V0);
                // lbu $v0, 0x7($s0)
                ctx.V0 = mem.ReadU8(ctx.S0 + 0x7u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x02);
                // sll $a1, $a1, 24
                {
                    // The sll 24/sra 24 pairs sign-extend each byte: 0x7F stays 127, 0x80 becomes
                    // -128, and 0xFF becomes -1.
                    var rt = ctx.A1;
                    ctx.A1 = rt << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x05, 0x05, 24, ctx.A1, rt);
                }
                // sra $a1, $a1, 24
                {
                    var rt = ctx.A1;
                    ctx.A1 = (uint)((int)rt >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x05, 0x05, 24, ctx.A1, rt);
                }
                // sll $a2, $a2, 24
                {
                    var rt = ctx.A2;
                    ctx.A2 = rt << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x06, 0x06, 24, ctx.A2, rt);
                }
                // sll $a3, $a3, 24
                {
                    var rt = ctx.A3;
                    ctx.A3 = rt << 24;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x07, 0x07, 24, ctx.A3, rt);
                }
                // sra $a2, $a2, 24
                {
                    var rt = ctx.A2;
                    ctx.A2 = (uint)((int)rt >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x06, 0x06, 24, ctx.A2, rt);
                }
                // sra $a3, $a3, 24
                {
                    var rt = ctx.A3;
                    ctx.A3 = (uint)((int)rt >> 24);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x07, 0x07, 24, ctx.A3, rt);
                }
                // sw $zero, 0x18($sp)
                mem.WriteU32(ctx.SP + 0x18u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.SP + 0x18u, 0u);
                // sw $zero, 0x1c($sp)
                mem.WriteU32(ctx.SP + 0x1Cu, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ctx.SP + 0x1Cu, 0u);
                // sw $v0, 0x14($sp)
                mem.WriteU32(ctx.SP + 0x14u, ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.SP + 0x14u, ctx.V0);
                // jal func_800F6184
                ctx.RA = 0x800FF5A8;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                // The result is cut to its sign-extended low 16 bits and stored at object offset
                // 0x28. That word later sets the voice bit for the second attribute set and for
                // SpuSetNoiseVoice.
                func_800F6184(ctx, memory);
                // sll $v0, $v0, 16
                {
                    var rt = ctx.V0;
                    ctx.V0 = rt << 16;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x02, 0x02, 16, ctx.V0, rt);
                }
                // sra $v0, $v0, 16
                {
                    var rt = ctx.V0;
                    ctx.V0 = (uint)((int)rt >> 16);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(0x02, 0x02, 16, ctx.V0, rt);
                }
                // sw $v0, 0x28($s0)
                mem.WriteU32(ctx.S0 + 0x28u, ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.S0 + 0x28u, ctx.V0);
                // jal SsUtFlush
                ctx.RA = 0x800FF5BC;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                // $v1 is reloaded from object offset 0x28 after SsUtFlush, because $v0 and $v1 are
                // not preserved across calls under the MIPS convention.
                SsUtFlush(ctx, memory);
                // lw $v1, 0x28($s0)
                ctx.V1 = mem.ReadU32(ctx.S0 + 0x28u);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x03, ctx.S0 + 0x28u, ctx.V1);
                // li $v0, 96
                ctx.V0 = 96u;
                // Attribute mask 96 replaces the 3 used by the first call. From here on $s1 is
                // reused as the constant 1.
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x02, 0x00, 96, ctx.V0, 0u);
                // li $s1, 1
                ctx.S1 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(0x11, 0x00, 1, ctx.S1, 0u);
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sw $v0, 0x3888($at)
                mem.WriteU32(ctx.At + 0x3888u, ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ctx.At + 0x3888u, ctx.V0);
                // sllv $v1, $s1, $v1
                {
                    var rt = ctx.S1; var sa = (int)ctx.V1 & 31;
                    // The voice bit now comes from word 0x28 rather than from the func_800FF774
                    // result: a value of 7 gives 0x80, and a stored -1 shifts by 31.
                    ctx.V1 = rt << sa;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x03, 0x11, sa, ctx.V1, rt);
                }
                // sw $v1, 0x0($s2)
                mem.WriteU32(ctx.S2, ctx.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, ctx.S2, ctx.V1);
                // lbu $v1, 0x6($s0)
                ctx.V1 = mem.ReadU8(ctx.S0 + 0x6u);
                // The halfword at 0x8017389A first gets byte6 << 8 and is then rewritten as (byte6
                // << 8) | byte7, so bytes 0x3C and 0x10 give 0x3C10.
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x03);
                // sll $v1, $v1, 8
                {
                    var rt = ctx.V1;
                    ctx.V1 = rt << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x03, 0x03, 8, ctx.V1, rt);
                }
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sh $v1, 0x389a($at)
                mem.WriteU16(ctx.At + 0x389Au, (ushort)ctx.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0x03, ctx.At + 0x389Au, ctx.V1);
                // lbu $v0, 0x7($s0)
                ctx.V0 = mem.ReadU8(ctx.S0 + 0x7u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(0x02);
                // or $v0, $v0, $v1
                {
                    var rs = ctx.V0; var rt = ctx.V1;
                    ctx.V0 = rs | rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(0x02, 0x02, 0x03, ctx.V0, rs, rt);
                }
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sh $v0, 0x389a($at)
                mem.WriteU16(ctx.At + 0x389Au, (ushort)ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0x02, ctx.At + 0x389Au, ctx.V0);
                // lw $v0, 0x80($s0)
                ctx.V0 = mem.ReadU32(ctx.S0 + 0x80u);
                // The halfword at 0x8017389C is word 0x80 shifted left by 8 and cut to 16 bits, so
                // 0x12 gives 0x1200 and 0x1FF gives 0xFF00.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x02, ctx.S0 + 0x80u, ctx.V0);
                // sll $v0, $v0, 8
                {
                    var rt = ctx.V0;
                    ctx.V0 = rt << 8;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(0x02, 0x02, 8, ctx.V0, rt);
                }
                // lui $at, 0x8017
                ctx.At = 0x8017u << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(0x01, ctx.At);
                // sh $v0, 0x389c($at)
                mem.WriteU16(ctx.At + 0x389Cu, (ushort)ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0x02, ctx.At + 0x389Cu, ctx.V0);
                // move $a0, $s2
                ctx.A0 = ctx.S2;
                // The second SpuSetVoiceAttr call applies the mask-96 fields from the same block,
                // which now carries the voice bit taken from word 0x28.
                if (Pgxp.CpuTracking) PgxpCpu.Move(0x04, 0x12, ctx.A0);
                // jal SpuSetVoiceAttr
                ctx.RA = 0x800FF61C;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                SpuSetVoiceAttr(ctx, memory);
                // lw $v0, 0x6c($s0)
                ctx.V0 = mem.ReadU32(ctx.S0 + 0x6Cu);
                // Only when word 0x6C equals 1 (the value in $s1) does the code call
                // SpuSetNoiseVoice, with $a0 = 1 and $a1 = the voice bit from word 0x28. Any other
                // value leaves noise settings untouched.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x02, ctx.S0 + 0x6Cu, ctx.V0);
                // bne $v0, $s1
                if (ctx.V0 == ctx.S1) {
                    // lw $a1, 0x28($s0)
                    ctx.A1 = mem.ReadU32(ctx.S0 + 0x28u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(0x05, ctx.S0 + 0x28u, ctx.A1);
                    // li $a0, 1
                    ctx.A0 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(0x04, 0x00, 1, ctx.A0, 0u);
                    // sllv $a1, $s1, $a1
                    {
                        var rt = ctx.S1; var sa = (int)ctx.A1 & 31;
                        ctx.A1 = rt << sa;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(0x05, 0x11, sa, ctx.A1, rt);
                    }
                    // jal SpuSetNoiseVoice
                    ctx.RA = 0x800FF63C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
                    SpuSetNoiseVoice(ctx, memory);
                }
                // lw $v0, 0x15c($gp)
                ctx.V0 = mem.ReadU32(ctx.GP + 0x15Cu);
                // The success path sets word 0x54 to 1, so a repeated call skips until something
                // else sets that word to 0 or 2. The word at $gp+0x15C rises once per completed
                // setup and wraps to 0 after 0xFFFFFFFF.
                if (Pgxp.CpuTracking) PgxpCpu.Lw(0x02, ctx.GP + 0x15Cu, ctx.V0);
                // sw $s3, 0x54($s0)
                mem.WriteU32(ctx.S0 + 0x54u, ctx.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, ctx.S0 + 0x54u, ctx.S3);
                // addiu $v0, $v0, 0x1
                {
                    var rs = ctx.V0;
                    ctx.V0 = ctx.V0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(0x02, 0x02, 1, ctx.V0, rs);
                }
                // sw $v0, 0x15c($gp)
                mem.WriteU32(ctx.GP + 0x15Cu, ctx.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0x02, ctx.GP + 0x15Cu, ctx.V0);
            }
        }
        // lw $ra, 0x30($sp)
        ctx.RA = mem.ReadU32(ctx.SP + 0x30u);
        // The epilogue runs on every path, including both early exits, and restores $ra, $s0-$s3
        // and $sp so that callers see them unchanged.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ctx.SP + 0x30u, ctx.RA);
        // lw $s3, 0x2c($sp)
        ctx.S3 = mem.ReadU32(ctx.SP + 0x2Cu);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, ctx.SP + 0x2Cu, ctx.S3);
        // lw $s2, 0x28($sp)
        ctx.S2 = mem.ReadU32(ctx.SP + 0x28u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ctx.SP + 0x28u, ctx.S2);
        // lw $s1, 0x24($sp)
        ctx.S1 = mem.ReadU32(ctx.SP + 0x24u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ctx.SP + 0x24u, ctx.S1);
        // lw $s0, 0x20($sp)
        ctx.S0 = mem.ReadU32(ctx.SP + 0x20u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ctx.SP + 0x20u, ctx.S0);
        // addiu $sp, $sp, 0x38
        {
            var rs = ctx.SP;
            ctx.SP = ctx.SP + 56u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x1D, 0x1D, 56, ctx.SP, rs);
        }
        // jr $ra
        return;
    }
    
    /// <summary>
    /// Takes the object in $a0. When word 0x54 is 1 it first calls func_800FF6B0 with the same
    /// object, and then it always calls func_800FF488. Because func_800FF488 acts only when word
    /// 0x54 is 0 or 2, the second call has an effect only if that word no longer holds 1 by then.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    // stack: 24
    public static void func_800FF66C(CpuContext ctx, IMemory memory) {
        PSMemory mem = (PSMemory)memory;
        ExecutionTrace.Enter(0x800FF66C);
        // addiu $sp, $sp, -0x18
        {
            var rs = ctx.SP;
            ctx.SP = ctx.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x1D, 0x1D, -24, ctx.SP, rs);
        }
        // sw $s0, 0x10($sp)
        mem.WriteU32(ctx.SP + 0x10u, ctx.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ctx.SP + 0x10u, ctx.S0);
        // move $s0, $a0
        ctx.S0 = ctx.A0;
        // $s0 keeps the object across the first call so that $a0 can be set again for
        // func_800FF488.
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x10, 0x04, ctx.S0);
        // sw $ra, 0x14($sp)
        mem.WriteU32(ctx.SP + 0x14u, ctx.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ctx.SP + 0x14u, ctx.RA);
        // lw $v1, 0x54($s0)
        ctx.V1 = mem.ReadU32(ctx.S0 + 0x54u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(0x03, ctx.S0 + 0x54u, ctx.V1);
        // li $v0, 1
        ctx.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(0x02, 0x00, 1, ctx.V0, 0u);
        // bne $v1, $v0
        if (ctx.V1 == ctx.V0) {
            // jal func_800FF6B0
            ctx.RA = 0x800FF694;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
            // $a0 still holds the object here, since nothing between entry and this call changes
            // it.
            func_800FF6B0(ctx, memory);
        }
        // move $a0, $s0
        ctx.A0 = ctx.S0;
        // $a0 is set again from $s0 because argument registers are not preserved across the call
        // to func_800FF6B0.
        if (Pgxp.CpuTracking) PgxpCpu.Move(0x04, 0x10, ctx.A0);
        // jal func_800FF488
        ctx.RA = 0x800FF69C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, ctx.RA);
        func_800FF488(ctx, memory);
        // lw $ra, 0x14($sp)
        ctx.RA = mem.ReadU32(ctx.SP + 0x14u);
        // The saved $ra and $s0 are restored before the frame is released, so the caller gets back
        // its own $s0.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ctx.SP + 0x14u, ctx.RA);
        // lw $s0, 0x10($sp)
        ctx.S0 = mem.ReadU32(ctx.SP + 0x10u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ctx.SP + 0x10u, ctx.S0);
        // addiu $sp, $sp, 0x18
        {
            var rs = ctx.SP;
            ctx.SP = ctx.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(0x1D, 0x1D, 24, ctx.SP, rs);
        }
        // jr $ra
        return;
    }
}
