/*
 * Two routines running on an emulated MIPS CPU context turn a list of variable-length source
 * records into fixed 8-byte output entries. func_800EE500 takes a source descriptor in A0, an
 * output buffer in A1 and a requested count in A2, and clamps the count to a limit stored in the
 * descriptor. For each record it calls func_800EE26C, which fills four stack halfwords that become
 * the entry's first four bytes. func_800EE628 passes its arguments unchanged to func_800EE500 and
 * then increments bytes 2 and 3 of every entry produced. Both return the count in V0 and restore
 * the stack frame and saved registers before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Returns in V0 the entry count. It is 0 when A0 is zero or the descriptor's first byte is
    /// nonzero; otherwise it is min(A2, word at A0+16), compared unsigned. Example: A2 = 10 with a
    /// limit of 6 gives 6 entries, and A2 = 3 with a limit of 6 gives 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EE500(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800EE500u);

        uint original_sp = c.SP;
        // Reserves a 64-byte frame. SP+16 holds the fifth argument for func_800EE26C, SP+24..31
        // receive its four halfword outputs, and SP+40..63 hold the saved S0–S4 and RA that are
        // restored at the end.
        c.SP = c.SP - 64u;
        // Each Pgxp call mirrors the preceding register or memory operation into tracking state,
        // and only while Pgxp.CpuTracking is set; byte loads and byte stores invalidate rather
        // than track.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-64)), c.SP, original_sp);
        memory.WriteU32(c.SP + 44u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 44u, c.S1);
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        memory.WriteU32(c.SP + 56u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 56u, c.S4);
        c.S4 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
        memory.WriteU32(c.SP + 60u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 60u, c.RA);
        memory.WriteU32(c.SP + 52u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 52u, c.S3);
        memory.WriteU32(c.SP + 48u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 48u, c.S2);
        // S0 is saved on both branches so the shared epilogue can restore it whichever way the
        // function leaves.
        if (c.A0 == 0u)
        {
            memory.WriteU32(c.SP + 40u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40u, c.S0);

        }

        else
        {
            memory.WriteU32(c.SP + 40u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 40u, c.S0);
            // Only a zero first byte in the descriptor lets the copy proceed; a nonzero byte
            // produces no entries.
            c.V0 = memory.ReadU8(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if (c.V0 == 0u) goto L_800EE590;
        }
        // Reached for a zero A0 or a nonzero first byte, so the function returns 0.
        c.V0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
        goto L_800EE628;
    L_800EE590:
        uint original_124 = c.A0 + 12u;
        // S2 walks the source records, starting at the pointer stored at A0+12; the word at A0+16
        // caps how many records are read.
        c.S2 = memory.ReadU32(original_124);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, original_124, c.S2);
        uint original_125 = c.A0 + 16u;
        c.V0 = memory.ReadU32(original_125);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, original_125, c.V0);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        var __temp_126 = c.S4;
        var __temp_127 = c.V0;
        // The compare is unsigned, so an A2 that is negative as signed counts as huge and is
        // replaced by the limit.
        c.V0 = (uint)(__temp_126 < __temp_127 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 20, 2, c.V0, __temp_126, __temp_127);
        if (c.V0 != 0u)
        {
            c.S4 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
        }
        else
        {
            c.S4 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
            uint original_128 = c.A0 + 16u;
            c.A2 = memory.ReadU32(original_128);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, original_128, c.A2);
            c.S4 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 6, c.S4);
        }
        // A count that is zero or negative as signed skips the loop and is returned as it is.
        if ((int)c.S4 <= 0)
        {
            c.S3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
            goto L_800EE61C;
        }
        c.S3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
    L_800EE56C:
        ExecutionTrace.Block(0x800EE56Cu);
        Interrupts.Poll(c, m);
        // Byte 15 of the record picks one of eight 4-byte slots after the record's 16-byte header.
        // (b >> 2) & 28 keeps bits 4–6 times four, so b = 0x50 gives offset 20 and S0 = S2 + 36.
        c.V1 = memory.ReadU8(c.S2 + 15u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
        uint original_129 = c.SP;
        c.V0 = c.SP + 30u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 29, unchecked((short)(30)), c.V0, original_129);
        uint original_130 = c.S2;
        c.S0 = c.S2 + 16u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, unchecked((short)(16)), c.S0, original_130);
        uint original_131 = c.SP;
        c.A1 = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(24)), c.A1, original_131);
        uint original_132 = c.SP;
        c.A2 = c.SP + 26u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(26)), c.A2, original_132);
        uint original_133 = c.SP;
        c.A3 = c.SP + 28u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, unchecked((short)(28)), c.A3, original_133);
        // The fourth output pointer (SP+30) goes on the stack as the fifth argument, because only
        // A0–A3 carry arguments in registers.
        memory.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        uint original_134 = c.V1;
        c.V1 = c.V1 >> 2;
        if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 3, 2, c.V1, original_134);
        uint original_135 = c.V1;
        c.V1 = c.V1 & 28u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, unchecked((ushort)(28)), c.V1, original_135);
        uint original_136 = c.S0;
        uint original_137 = c.V1;
        c.S0 = original_136 + original_137;
        if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 3, c.S0, original_136, original_137);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x800EE59Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // S0–S4 are read after the call with the values they had before it, so the loop depends on
        // func_800EE26C leaving those registers unchanged.
        func_800EE26C(c, m);
        uint original_138 = c.SP + 24u;
        // Only the low byte of each halfword result is kept. The results at SP+24, 26, 28 and 30
        // fill entry bytes 0–3 in that order.
        c.V0 = memory.ReadU16(original_138);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, original_138, c.V0);
        memory.WriteU8(c.S1, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1, c.V0);
        uint original_139 = c.SP + 26u;
        c.V0 = memory.ReadU16(original_139);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, original_139, c.V0);
        memory.WriteU8(c.S1 + 1u, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 1u, c.V0);
        uint original_140 = c.SP + 28u;
        c.V0 = memory.ReadU16(original_140);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, original_140, c.V0);
        memory.WriteU8(c.S1 + 2u, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 2u, c.V0);
        uint original_141 = c.SP + 30u;
        c.V0 = memory.ReadU16(original_141);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, original_141, c.V0);
        memory.WriteU8(c.S1 + 3u, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 3u, c.V0);
        // Entry bytes 4–7 take two halfwords from the selected slot, in swapped order: the one at
        // slot+2 goes to entry+6, and the one at slot+6 goes to entry+4.
        uint original_142 = c.S0 + 2u;
        c.V0 = memory.ReadU16(original_142);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, original_142, c.V0);
        memory.WriteU16(c.S1 + 6u, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 6u, c.V0);
        uint original_143 = c.S0 + 6u;
        c.V0 = memory.ReadU16(original_143);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, original_143, c.V0);
        memory.WriteU16(c.S1 + 4u, unchecked((ushort)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 4u, c.V0);
        // Byte 2 of the record gives its length in 4-byte words, so a value of 6 advances S2 by 24
        // bytes to the next record.
        c.V0 = memory.ReadU8(c.S2 + 2u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint original_144 = c.S3;
        c.S3 = c.S3 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)(1)), c.S3, original_144);
        uint original_145 = c.V0;
        c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, original_145);
        uint original_146 = c.S2;
        uint original_147 = c.V0;
        c.S2 = original_146 + original_147;
        if (Pgxp.CpuTracking) PgxpCpu.Add(18, 18, 2, c.S2, original_146, original_147);
        uint original_148 = c.S3;
        uint original_149 = c.S4;
        // Signed compare of entries done against the count. The output pointer moves 8 bytes on
        // both paths, one entry's size.
        c.V0 = (uint)((int)original_148 < (int)original_149 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 19, 20, c.V0, original_148, original_149);
        if (c.V0 != 0u)
        {
            uint original_150 = c.S1;
            c.S1 = c.S1 + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(8)), c.S1, original_150);
            goto L_800EE56C;
        }
        uint original_151 = c.S1;
        c.S1 = c.S1 + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(8)), c.S1, original_151);
    L_800EE61C:
        c.V0 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 20, c.V0);
    L_800EE628:
        uint original_152 = c.SP + 60u;
        // Restores RA and S0–S4 from the frame and releases it; V0 keeps the value set by
        // whichever path reached here.
        c.RA = memory.ReadU32(original_152);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, original_152, c.RA);
        uint original_153 = c.SP + 56u;
        c.S4 = memory.ReadU32(original_153);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, original_153, c.S4);
        uint original_154 = c.SP + 52u;
        c.S3 = memory.ReadU32(original_154);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, original_154, c.S3);
        uint original_155 = c.SP + 48u;
        c.S2 = memory.ReadU32(original_155);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, original_155, c.S2);
        uint original_156 = c.SP + 44u;
        c.S1 = memory.ReadU32(original_156);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, original_156, c.S1);
        uint original_157 = c.SP + 40u;
        c.S0 = memory.ReadU32(original_157);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, original_157, c.S0);
        uint original_158 = c.SP;
        c.SP = c.SP + 64u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(64)), c.SP, original_158);
    }

    /// <summary>
    /// Fills entries through func_800EE500 using the same A0, A1 and A2, then adds one to bytes 2
    /// and 3 of each entry and returns the same count. Example: an entry whose bytes 2 and 3 are
    /// 0x10 and 0xFF ends with 0x11 and 0x00, since each store keeps only the low byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EE628(CpuContext c, IMemory m)
    {
        var memory = (PSMemory)m;
        ExecutionTrace.Enter(0x800EE628u);

        uint original_159 = c.SP;
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, original_159);
        memory.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        memory.WriteU32(c.SP + 28u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28u, c.RA);
        // S0 keeps the start of the output buffer, because func_800EE500 overwrites A1 inside its
        // loop.
        c.S0 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
        c.RA = 0x800EE63Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EE500(c, m);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        // A zero or negative count skips the loop and is returned unchanged.
        if ((int)c.A0 <= 0)
        {
            c.V1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            goto L_800EE710;
        }
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
    L_800EE648:
        ExecutionTrace.Block(0x800EE648u);
        Interrupts.Poll(c, m);
        // V1 counts the entries visited. S0 steps 8 bytes per pass, matching the entry size that
        // func_800EE500 writes.
        c.V0 = memory.ReadU8(c.S0 + 2u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint original_160 = c.V0;
        c.V0 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1)), c.V0, original_160);
        memory.WriteU8(c.S0 + 2u, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 2u, c.V0);
        c.V0 = memory.ReadU8(c.S0 + 3u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint original_161 = c.V1;
        c.V1 = c.V1 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(1)), c.V1, original_161);
        uint original_162 = c.V0;
        c.V0 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(1)), c.V0, original_162);
        memory.WriteU8(c.S0 + 3u, unchecked((byte)c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3u, c.V0);
        uint original_163 = c.V1;
        uint original_164 = c.A0;
        c.V0 = (uint)((int)original_163 < (int)original_164 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 4, c.V0, original_163, original_164);
        if (c.V0 != 0u)
        {
            uint original_165 = c.S0;
            c.S0 = c.S0 + 8u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(8)), c.S0, original_165);
            goto L_800EE648;
        }
        uint original_166 = c.S0;
        c.S0 = c.S0 + 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(8)), c.S0, original_166);
    L_800EE710:
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        uint original_167 = c.SP + 28u;
        c.RA = memory.ReadU32(original_167);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, original_167, c.RA);
        uint original_168 = c.SP + 24u;
        c.S0 = memory.ReadU32(original_168);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, original_168, c.S0);
        uint original_169 = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(32)), c.SP, original_169);
    }
}
