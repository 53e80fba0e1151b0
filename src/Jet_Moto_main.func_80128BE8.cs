/*
 * Applies a settings request whose address arrives in A0. Its first word is a field mask, where
 * zero selects every field, and the words after it supply a mode and further values. Accepting a
 * mode calls func_800F7280 with a per-mode word, copies a 68-byte preset into a stack block at
 * SP+0x10, and records the mode in globals near 0x80170000. Later fields patch that block using
 * values divided by 127, and the block then goes to _spu_setReverbAttr. After a mode change,
 * _spu_FsetRXX follows. V0 ends as 0, or as 0xFFFFFFFF when the mode is rejected.
 */
using System.Runtime.CompilerServices;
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
        /// Follows the MIPS calling convention held in CpuContext. A0 carries the request address
        /// in and V0 carries the result out. S0-S7, FP and RA are saved at entry and restored at
        /// exit, so SP is unchanged overall. Every Pgxp call repeats the step before it for the
        /// tracking layer, passing the result and the source values, and runs only while
        /// Pgxp.CpuTracking is on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80128BE8(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any other IMemory implementation. All
            // byte, halfword and word accesses below go through ps.
            var ps = (PSMemory)m;
            // Records entry under this routine's address. The ExecutionTrace.Block calls inside
            // the three copy loops record each iteration under the loop's own address.
            ExecutionTrace.Enter(0x80128BE8u);
            uint sp = c.SP;
            // The 0x90-byte frame holds the 68-byte attribute block at SP+0x10..0x53, a saved flag
            // word at SP+0x58 just past it, and the saved registers at SP+0x68..0x8C.
            c.SP = c.SP - 0x90u;
            // Pgxp register numbers are the MIPS ones: 29 is SP, 16-23 are S0-S7, 30 is FP and 31
            // is RA. The short immediate 0xFF70 is -0x90.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFF70), c.SP, sp);
            ps.WriteU32(c.SP + 0x70u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x70u, c.S2);
            // S2 keeps the request address for the whole call, because A0 is reused as an argument
            // register by each callee and by the copy loops.
            c.S2 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            ps.WriteU32(c.SP + 0x88u, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x88u, c.FP);
            // FP, S4, S6 and S7 start at zero and act as flags. FP marks mode bit 0x100, S4 marks
            // an accepted mode, and S6 and S7 mark the two mode-7/8 adjustments. They live in
            // saved registers, which callees restore under the MIPS convention.
            c.FP = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(30, 0, c.FP);
            ps.WriteU32(c.SP + 0x78u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x78u, c.S4);
            c.S4 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
            ps.WriteU32(c.SP + 0x80u, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x80u, c.S6);
            c.S6 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 0, c.S6);
            // RA must be saved because each call below overwrites it with a return address such as
            // 0x80128C8C.
            ps.WriteU32(c.SP + 0x8Cu, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x8Cu, c.RA);
            ps.WriteU32(c.SP + 0x84u, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x84u, c.S7);
            ps.WriteU32(c.SP + 0x7Cu, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x7Cu, c.S5);
            ps.WriteU32(c.SP + 0x74u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x74u, c.S3);
            ps.WriteU32(c.SP + 0x6Cu, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x6Cu, c.S1);
            ps.WriteU32(c.SP + 0x68u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x68u, c.S0);
            uint t0u = c.S2;
            // S3 holds the mask word, and each field is gated by one of its bits. 0x1 selects the
            // mode, 0x8 and 0x10 the two mode-7/8 adjustments, and 0x2 and 0x4 the halfwords at
            // request+8 and request+0xA.
            c.S3 = ps.ReadU32(t0u);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t0u, c.S3);
            c.S7 = 0x0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(23, 0, c.S7);
            uint t1s = c.S3;
            // S5 is 1 exactly when the mask is zero, so every later test of the form S5 != 0 ||
            // bit set treats a zero mask as selecting all fields. Mask 0 runs every branch. Mask
            // 0x9 gives S5 = 0 and runs only the mode and 0x8 steps.
            c.S5 = (c.S3 < 0x1u) ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(21, 19, 0x1, c.S5, t1s);
            bool presetFailed = false;
            // The first word of the attribute block starts at zero. Every path that later passes
            // the block on overwrites this word, either with a copied preset or with an explicit
            // value.
            ps.WriteU32(c.SP + 0x10u, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x10u, 0x0u);
            // The AND is evaluated only for a nonzero mask. The test that follows short-circuits
            // on S5 first, so V0 is never consulted when the mask is zero.
            if (c.S5 == 0u)
            {
                uint t1u = c.S3;
                c.V0 = c.S3 & 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, 0x1, c.V0, t1u);
            }
            if (c.S5 != 0u || c.V0 != 0u)
            {
                uint v0i = c.S2 + 4u;
                // S0 = the mode word at request+4.
                c.S0 = ps.ReadU32(v0i);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, v0i, c.S0);
                uint t2u = c.S0;
                // Bit 0x100 is a flag, not part of the mode number. When it is set it is stripped
                // and FP becomes 1, so 0x103 proceeds as mode 3 and func_801295C8 is called near
                // the end.
                c.V0 = c.S0 & 0x100u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 0x100, c.V0, t2u);
                if (c.V0 == 0u)
                {
                    c.V0 = 0xFFFFFEFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                else
                {
                    c.V0 = 0xFFFFFEFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    uint idt2u = c.S0;
                    uint idv0u = c.V0;
                    c.S0 = idt2u & idv0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(16, 16, 2, c.S0, idt2u, idv0u);
                    uint ids8u = 0x0u;
                    c.FP = 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, 0x1, c.FP, ids8u);
                }
                uint t2s = c.S0;
                // The compare is unsigned, so any value from 10 up, including a negative word,
                // leaves S4 at zero and takes the failure path without touching func_800F7280 or
                // any global.
                c.V0 = (c.S0 < 0xAu) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 16, 0xA, c.V0, t2s);
                if (c.V0 == 0u)
                {
                    uint id1v = c.S0;
                    c.V0 = c.S0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, id1v);
                }
                else
                {
                    uint id3u = c.S0;
                    c.V0 = c.S0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, id3u);
                    // The table at 0x80170000-0x1E0C holds one word per mode. That word goes to
                    // func_800F7280, and a nonzero V0 from it makes the request fail.
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint idu1u = c.At;
                    c.At = c.At - 0x1E0Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xE1F4), c.At, idu1u);
                    uint idu1v = c.At;
                    uint idv3u = c.V0;
                    c.At = idu1v + idv3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, idu1v, idv3u);
                    uint ida3u = c.At;
                    // A0 = the table word for this mode, passed to func_800F7280. S1 keeps the
                    // table base 0x8016E1F4 in a saved register so it can be indexed again after
                    // the call.
                    c.A0 = ps.ReadU32(ida3u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ida3u, c.A0);
                    c.S1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                    uint idu2u = c.S1;
                    c.S1 = c.S1 - 0x1E0Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0xE1F4), c.S1, idu2u);
                    c.RA = 0x80128C8Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    Jet_Moto_main.func_800F7280(c, m);
                    uint ids1u = 0x0u;
                    // S4 = 1 is set after the call whatever V0 holds. The next test combines S4
                    // with the returned V0.
                    c.S4 = 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 0x1, c.S4, ids1u);
                }
                // Rejection happens when the mode was out of range (S4 still 0) or when
                // func_800F7280 returned nonzero. V0 becomes 0xFFFFFFFF, presetFailed skips all
                // remaining field handling and calls, and only the register restore runs.
                if (c.S4 == 0u || c.V0 != 0u)
                {
                    c.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    presetFailed = true;
                }
                else
                {
                    uint t4u = c.SP;
                    c.A2 = c.SP + 0x10u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 0x10, c.A2, t4u);
                    uint t3u = 0x0u;
                    c.A1 = 0x43u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x43, c.A1, t3u);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // Publishes the accepted mode, with bit 0x100 stripped, at 0x8016DD98. The 0x8
                    // and 0x10 steps read the mode from there, so a request without bit 0 uses the
                    // mode stored by an earlier call.
                    ps.WriteU32(c.At - 0x2268u, c.S0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.At - 0x2268u, c.S0);
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint v1i = c.V1 - 0x2268u;
                    // V1 is reloaded from the word just stored rather than taken from S0. It holds
                    // the same mode and indexes both the table and the preset entries below.
                    c.V1 = ps.ReadU32(v1i);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1i, c.V1);
                    c.A3 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(7, c.A3);
                    uint idv1u = c.V1;
                    c.A0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 3, 2, c.A0, idv1u);
                    uint idu4u = c.A0;
                    uint ids1v = c.S1;
                    // A0 = the word at table base + mode*4, the same entry passed to
                    // func_800F7280, re-read after that call returned.
                    c.A0 = idu4u + ids1v;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 17, c.A0, idu4u, ids1v);
                    uint idu1w = c.V1;
                    // Preset entries are 68 bytes: mode*16 + mode = 17*mode, shifted left by 2.
                    // Mode 3 starts 204 bytes past the table at 0x80170000-0x1DBC.
                    c.V0 = c.V1 << 4;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 4, c.V0, idu1w);
                    uint idu3u = c.V0;
                    uint idv1v = c.V1;
                    c.V0 = idu3u + idv1v;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, idu3u, idv1v);
                    uint idu6u = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, idu6u);
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint idu1x = c.V1;
                    c.V1 = c.V1 - 0x1DBCu;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0xE244), c.V1, idu1x);
                    uint idu4v = c.A0;
                    c.A0 = ps.ReadU32(idu4v);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, idu4v, c.A0);
                    uint idu2v = c.V0;
                    uint idv1w = c.V1;
                    c.V1 = idu2v + idv1w;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 2, 3, c.V1, idu2v, idv1w);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // That table word is kept at 0x8016DDA8 and becomes A1 for _spu_FsetRXX at the
                    // end of the call.
                    ps.WriteU32(c.At - 0x2258u, c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 0x2258u, c.A0);
                    // Byte copy of the preset entry into the block at SP+0x10. A1 counts down from
                    // 0x43, and the loop stops after the write that takes it to 0xFFFFFFFF. That
                    // is 68 iterations, one per byte of an entry. Interrupts.Poll runs once per
                    // byte.
                    while (true)
                    {
                        ExecutionTrace.Block(0x80128CE4u);
                        Interrupts.Poll(c, m);
                        c.V0 = ps.ReadU8(c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint v0t3u = c.V1;
                        c.V1 = c.V1 + 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x1, c.V1, v0t3u);
                        uint t5u = c.A1;
                        c.A1 = c.A1 - 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xFFFF), c.A1, t5u);
                        ps.WriteU8(c.A2, (byte)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2, c.V0);
                        // The exit test comes before A2 advances, so on exit A2 points at the last
                        // byte written, SP+0x53.
                        if (c.A1 == c.A3) break;
                        uint t6u = c.A2;
                        c.A2 = c.A2 + 0x1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 0x1, c.A2, t6u);
                    }
                    uint t6v = c.A2;
                    // A2 ends one past the block, at SP+0x54.
                    c.A2 = c.A2 + 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 0x1, c.A2, t6v);
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint v1u = c.V1 - 0x2268u;
                    c.V1 = ps.ReadU32(v1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1u, c.V1);
                    uint t7u = 0x0u;
                    c.V0 = 0x7u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7, c.V0, t7u);
                    // Modes 7 and 8 seed two globals. Mode 7 sets both 0x8016DDA4 and 0x8016DDA0
                    // to 0x7F. Mode 8 sets 0x8016DDA0 to 0x7F and clears 0x8016DDA4. Every other
                    // mode clears both. The 0x8 and 0x10 steps can later overwrite these words
                    // with raw request values.
                    if (c.V1 == c.V0)
                    {
                        uint t8u = 0x0u;
                        c.V0 = 0x8u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x8, c.V0, t8u);
                        uint t8w = 0x0u;
                        c.V0 = 0x7Fu;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7F, c.V0, t8w);
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        ps.WriteU32(c.At - 0x225Cu, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x225Cu, c.V0);
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        ps.WriteU32(c.At - 0x2260u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x2260u, c.V0);
                    }
                    else
                    {
                        uint t9u = 0x0u;
                        c.V0 = 0x8u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x8, c.V0, t9u);
                        if (c.V1 == c.V0)
                        {
                            uint t8v = 0x0u;
                            c.V0 = 0x7Fu;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7F, c.V0, t8v);
                            c.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ps.WriteU32(c.At - 0x225Cu, 0x0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x225Cu, 0x0u);
                            c.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ps.WriteU32(c.At - 0x2260u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x2260u, c.V0);
                        }
                        else
                        {
                            uint t9v = 0x0u;
                            c.V0 = 0x7Fu;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x7F, c.V0, t9v);
                            c.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ps.WriteU32(c.At - 0x225Cu, 0x0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x225Cu, 0x0u);
                            c.At = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            ps.WriteU32(c.At - 0x2260u, 0x0u);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2260u, 0x0u);
                        }
                    }
                }
            }
            // This block is reached after an accepted mode and also when the mode step was
            // skipped. Only the rejection path sets presetFailed.
            if (!presetFailed)
            {
                uint t0v = c.S3;
                c.V0 = c.S3 & 0x8u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, 0x8, c.V0, t0v);
                // Mask bit 0x8, or a zero mask, patches the block from request+0xC. It does so
                // only when the stored mode is 7 or 8: the signed tests below 9 and not below 7
                // leave exactly those two values.
                if (c.S5 != 0u || c.V0 != 0u)
                {
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint v1v = c.V1 - 0x2268u;
                    c.V1 = ps.ReadU32(v1v);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, v1v, c.V1);
                    uint v1s9 = c.V1;
                    c.V0 = ((int)c.V1 < 9) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 0x9, c.V0, v1s9);
                    bool belowNine = c.V0 != 0u;
                    uint v1t1 = c.V1;
                    c.V0 = ((int)c.V1 < 7) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 0x7, c.V0, v1t1);
                    // Stored mode 8 gives belowNine true and V0 = 0, so it enters. Mode 6 fails
                    // the 7 test and mode 9 fails the 9 test, and both reach the else arm that
                    // clears 0x8016DDA0.
                    if (belowNine && c.V0 == 0u)
                    {
                        // After an accepted mode the block already holds that mode's preset.
                        // Otherwise the stored mode's preset is copied in first, so the patches
                        // below always modify a complete preset. Either way S6 = 1 records that
                        // the block must be passed on.
                        if (c.S4 != 0u)
                        {
                            uint s6u = 0x0u;
                            c.S6 = 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, 0x1, c.S6, s6u);
                        }
                        else
                        {
                            uint s6u1 = 0x0u;
                            c.S6 = 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(22, 0, 0x1, c.S6, s6u1);
                            uint v0u = c.SP;
                            c.A1 = c.SP + 0x10u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 0x10, c.A1, v0u);
                            uint a0t6u = 0x0u;
                            c.A0 = 0x43u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x43, c.A0, a0t6u);
                            c.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint v0v = c.V0 - 0x2268u;
                            c.V0 = ps.ReadU32(v0v);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0v, c.V0);
                            c.A2 = 0xFFFFFFFFu;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
                            uint idv0w = c.V0;
                            c.V1 = c.V0 << 4;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 4, c.V1, idv0w);
                            uint idu1y = c.V1;
                            uint idv0v = c.V0;
                            c.V1 = idu1y + idv0v;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, idu1y, idv0v);
                            uint idu1v1 = c.V1;
                            c.V1 = c.V1 << 2;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, idu1v1);
                            c.V0 = 0x80170000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint idu2w = c.V0;
                            c.V0 = c.V0 - 0x1DBCu;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xE244), c.V0, idu2w);
                            uint idu1t7 = c.V1;
                            uint idv0t6 = c.V0;
                            c.V1 = idu1t7 + idv0t6;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, idu1t7, idv0t6);
                            // This is the same 68-byte copy as after the mode step. Here A0 counts
                            // from 0x43 down past zero and A1 walks the block from SP+0x10.
                            while (true)
                            {
                                ExecutionTrace.Block(0x80128DC8u);
                                Interrupts.Poll(c, m);
                                c.V0 = ps.ReadU8(c.V1);
                                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                uint v0u1 = c.V1;
                                c.V1 = c.V1 + 0x1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x1, c.V1, v0u1);
                                uint a0u = c.A0;
                                c.A0 = c.A0 - 0x1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xFFFF), c.A0, a0u);
                                ps.WriteU8(c.A1, (byte)c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1, c.V0);
                                if (c.A0 == c.A2) break;
                                uint a1u = c.A1;
                                c.A1 = c.A1 + 0x1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x1, c.A1, a1u);
                            }
                            uint a1v = c.A1;
                            c.A1 = c.A1 + 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x1, c.A1, a1v);
                            c.V0 = 0x0C010000u;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint idt7u = c.V0;
                            c.V0 = c.V0 | 0x1C00u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x1C00, c.V0, idt7u);
                            // After a fresh copy, the block's first word is replaced with
                            // 0x0C011C00. The 0x10 step may OR 0x80 into this word later, giving
                            // 0x0C011C80.
                            ps.WriteU32(c.SP + 0x10u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
                        }
                        c.A2 = 0x81020000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                        uint v0w = c.S2 + 0xCu;
                        // A0 = the raw word at request+0xC. It is scaled twice below and also
                        // stored unscaled at 0x8016DDA0.
                        c.A0 = ps.ReadU32(v0w);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0w, c.A0);
                        uint idt6u = c.A2;
                        c.A2 = c.A2 | 0x409u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 0x409, c.A2, idt6u);
                        uint idt4u = c.A0;
                        // The two products that follow compute the signed quotients (x<<13)/127
                        // and (x<<12)/127, rounded toward zero. Each multiplies by 0x81020409,
                        // takes HI, adds the dividend, shifts right arithmetically by 6 and
                        // subtracts the sign. For x = 127 these give 1040384/127 = 8192 and
                        // 520192/127 = 4096. For x = 64 they give 4128 and 2064.
                        c.V1 = c.A0 << 0xD;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 13, c.V1, idt4u);
                        uint idu3w = c.V1;
                        uint idv2u = c.A2;
                        {
                            // This reproduces MIPS mult: a signed 64-bit product with the low word
                            // in LO and the high word in HI. Only HI feeds the division.
                            long idm = (long)(int)idu3w * (long)(int)idv2u;
                            c.LO = (uint)idm; c.HI = (uint)(idm >> 32);
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 6, c.HI, c.LO, idu3w, idv2u, true);
                        // HI is copied into V0 before the second mult overwrites it.
                        c.V0 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(2, c.V0, c.HI);
                        uint idt4v = c.A0;
                        c.A1 = c.A0 << 0xC;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 4, 12, c.A1, idt4v);
                        uint idu5u = c.A1;
                        uint idv2v = c.A2;
                        {
                            long idm = (long)(int)idu5u * (long)(int)idv2v;
                            c.LO = (uint)idm; c.HI = (uint)(idm >> 32);
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(5, 6, c.HI, c.LO, idu5u, idv2v, true);
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        // The unscaled request+0xC value goes to 0x8016DDA0, replacing whatever
                        // the mode step seeded there.
                        ps.WriteU32(c.At - 0x2260u, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At - 0x2260u, c.A0);
                        uint spw = c.SP + 0x14u;
                        c.A0 = ps.ReadU16(spw);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, spw, c.A0);
                        uint idv2t3 = c.V0;
                        uint idv1t3 = c.V1;
                        // Adding the dividend is needed because 0x81020409 is negative when read
                        // as signed. For x<<13 = 1040384, HI is -516096, and adding x gives
                        // 524288, which shifts down to 8192.
                        c.V0 = idv2t3 + idv1t3;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, idv2t3, idv1t3);
                        uint idu2x = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 6);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 6, c.V0, idu2x);
                        uint idv1t3b = c.V1;
                        // V1 becomes 0 for a non-negative dividend and 0xFFFFFFFF for a negative
                        // one. Subtracting it adds one, which rounds a negative quotient toward
                        // zero.
                        c.V1 = (uint)((int)c.V1 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, idv1t3b);
                        uint idu2u1 = c.V0;
                        uint idv1x = c.V1;
                        c.V0 = idu2u1 - idv1x;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, idu2u1, idv1x);
                        uint idu2t4 = c.V0;
                        uint idv1t4 = c.A0;
                        // Block+0x18 (SP+0x28) = (x<<13)/127 minus the preset halfword at block+4.
                        // Only the low 16 bits are stored, and those depend only on the operands'
                        // low 16 bits, so how ReadU16 extends its value does not matter.
                        c.V0 = idu2t4 - idv1t4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 4, c.V0, idu2t4, idv1t4);
                        ps.WriteU16(c.SP + 0x28u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x28u, c.V0);
                        uint spw1 = c.SP + 0x16u;
                        c.V0 = ps.ReadU16(spw1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, spw1, c.V0);
                        uint spw2 = c.SP + 0x36u;
                        c.A0 = ps.ReadU16(spw2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, spw2, c.A0);
                        // This HI belongs to the x<<12 product. No other mult runs in between, so
                        // it is still valid here.
                        c.V1 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
                        uint idv1u2 = c.V1;
                        uint idv1u1 = c.A1;
                        c.V1 = idv1u2 + idv1u1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, idv1u2, idv1u1);
                        uint idv1y = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 6);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 6, c.V1, idv1y);
                        uint idv1v1 = c.A1;
                        c.A1 = (uint)((int)c.A1 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 31, c.A1, idv1v1);
                        uint idv1v2 = c.V1;
                        uint idt1t7 = c.A1;
                        c.V1 = idv1v2 - idt1t7;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 5, c.V1, idv1v2, idt1t7);
                        uint idv1v3 = c.V1;
                        uint idv1v4 = c.V0;
                        // Block+0x1A (SP+0x2A) = (x<<12)/127 minus the preset halfword at block+6.
                        // V1 keeps the (x<<12)/127 quotient for the four sums that follow.
                        c.V0 = idv1v3 - idv1v4;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 3, 2, c.V0, idv1v3, idv1v4);
                        ps.WriteU16(c.SP + 0x2Au, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x2Au, c.V0);
                        uint spw3 = c.SP + 0x2Eu;
                        c.V0 = ps.ReadU16(spw3);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, spw3, c.V0);
                        uint idv1t7 = c.V1;
                        uint idt1t7b = c.A0;
                        // Block+0x24 and block+0x1C become that quotient plus the preset halfwords
                        // at block+0x26 and block+0x1E. With x = 64 and a preset value of 100,
                        // both sums give 2064 + 100 = 2164.
                        c.A0 = idv1t7 + idt1t7b;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, idv1t7, idt1t7b);
                        ps.WriteU16(c.SP + 0x34u, (ushort)c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(4, c.SP + 0x34u, c.A0);
                        uint idv1t8 = c.V1;
                        uint idv0t6p = c.V0;
                        c.V0 = idv1t8 + idv0t6p;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, idv1t8, idv0t6p);
                        ps.WriteU16(c.SP + 0x2Cu, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x2Cu, c.V0);
                        uint spw4 = c.SP + 0x4Cu;
                        c.V0 = ps.ReadU16(spw4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, spw4, c.V0);
                        uint spw5 = c.SP + 0x4Eu;
                        c.A0 = ps.ReadU16(spw5);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, spw5, c.A0);
                        uint idt3u2 = c.V1;
                        uint idt2w = c.V0;
                        // Block+0x38 and block+0x3A get the same quotient added to the halfwords
                        // at block+0x3C and block+0x3E. None of the six stores in this step
                        // overlaps any of the halfwords it reads, so reordering them does not
                        // change the results.
                        c.V0 = idt3u2 + idt2w;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, idt3u2, idt2w);
                        uint idt3u4 = c.V1;
                        uint idt2u1 = c.A0;
                        c.V1 = idt3u4 + idt2u1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, idt3u4, idt2u1);
                        ps.WriteU16(c.SP + 0x48u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x48u, c.V0);
                        ps.WriteU16(c.SP + 0x4Au, (ushort)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.SP + 0x4Au, c.V1);
                    }
                    else
                    {
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        // When the stored mode is not 7 or 8, 0x8016DDA0 is cleared and the block
                        // is left untouched.
                        ps.WriteU32(c.At - 0x2260u, 0x0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x2260u, 0x0u);
                    }
                }
                uint t0u2 = c.S3;
                c.V0 = c.S3 & 0x10u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, 0x10, c.V0, t0u2);
                // Mask bit 0x10, or a zero mask, applies the same 7-or-8 test to the stored mode,
                // this time using the value at request+0x10.
                if (c.S5 != 0u || c.V0 != 0u)
                {
                    c.V1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint wdv1u = c.V1 - 0x2268u;
                    c.V1 = ps.ReadU32(wdv1u);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, wdv1u, c.V1);
                    uint idv1z = c.V1;
                    c.V0 = ((int)c.V1 < 9) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 0x9, c.V0, idv1z);
                    bool belowNineFeedback = c.V0 != 0u;
                    uint idv0u1 = c.V1;
                    c.V0 = ((int)c.V1 < 7) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 0x7, c.V0, idv0u1);
                    if (belowNineFeedback && c.V0 == 0u)
                    {
                        // After an accepted mode, the block's first word stays as the preset
                        // supplied it. Otherwise S7 = 1 and the first word gets 0x80. If S6 shows
                        // the 0x8 step already built the block, 0x80 is ORed into 0x0C011C00. If
                        // not, the preset is copied first and the word is set to exactly 0x80.
                        if (c.S4 != 0u)
                        {
                            uint s7u2 = 0x0u;
                            c.S7 = 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 0x1, c.S7, s7u2);
                        }
                        else
                        {
                            uint s7u3 = 0x0u;
                            c.S7 = 0x1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 0x1, c.S7, s7u3);
                            if (c.S6 != 0u)
                            {
                                uint v01 = c.SP;
                                c.A1 = c.SP + 0x10u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 0x10, c.A1, v01);
                                uint v0u3 = c.SP + 0x10u;
                                c.V0 = ps.ReadU32(v0u3);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0u3, c.V0);
                                uint idv0u21 = c.V0;
                                c.V0 = c.V0 | 0x80u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0x80, c.V0, idv0u21);
                            }
                            else
                            {
                                uint v02 = c.SP;
                                c.A1 = c.SP + 0x10u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 0x10, c.A1, v02);
                                uint a0u1 = 0x0u;
                                c.A0 = 0x43u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x43, c.A0, a0u1);
                                c.V0 = 0x80170000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                uint v0v1 = c.V0 - 0x2268u;
                                c.V0 = ps.ReadU32(v0v1);
                                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0v1, c.V0);
                                c.A2 = 0xFFFFFFFFu;
                                if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
                                uint idv0u11 = c.V0;
                                c.V1 = c.V0 << 4;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 4, c.V1, idv0u11);
                                uint idu1u1 = c.V1;
                                uint idv0u2 = c.V0;
                                c.V1 = idu1u1 + idv0u2;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, idu1u1, idv0u2);
                                uint idu1v2 = c.V1;
                                c.V1 = c.V1 << 2;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, idu1v2);
                                c.V0 = 0x80170000u;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                uint idu2u2 = c.V0;
                                c.V0 = c.V0 - 0x1DBCu;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xE244), c.V0, idu2u2);
                                uint idu1t7p = c.V1;
                                uint idv0t61p = c.V0;
                                c.V1 = idu1t7p + idv0t61p;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, idu1t7p, idv0t61p);
                                while (true)
                                {
                                    ExecutionTrace.Block(0x80128EF4u);
                                    Interrupts.Poll(c, m);
                                    c.V0 = ps.ReadU8(c.V1);
                                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                    uint v0u2 = c.V1;
                                    c.V1 = c.V1 + 0x1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x1, c.V1, v0u2);
                                    uint a0u2 = c.A0;
                                    c.A0 = c.A0 - 0x1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xFFFF), c.A0, a0u2);
                                    ps.WriteU8(c.A1, (byte)c.V0);
                                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A1, c.V0);
                                    if (c.A0 == c.A2) break;
                                    uint a1u1 = c.A1;
                                    c.A1 = c.A1 + 0x1u;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x1, c.A1, a1u1);
                                }
                                uint a1v1 = c.A1;
                                c.A1 = c.A1 + 0x1u;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x1, c.A1, a1v1);
                                uint v0t61 = 0x0u;
                                c.V0 = 0x80u;
                                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x80, c.V0, v0t61);
                            }
                            // Both arms meet here with the chosen first word in V0.
                            ps.WriteU32(c.SP + 0x10u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);
                        }
                        c.A0 = 0x81020000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint v0v2 = c.S2 + 0x10u;
                        // V0 = the raw word at request+0x10. The two shifts and the add below form
                        // V0*129*256 = V0*33024 as the dividend for another division by 127.
                        c.V0 = ps.ReadU32(v0v2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0v2, c.V0);
                        uint idt4u1 = c.A0;
                        c.A0 = c.A0 | 0x409u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 0x409, c.A0, idt4u1);
                        uint idt2u2 = c.V0;
                        c.V1 = c.V0 << 0x7;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 7, c.V1, idt2u2);
                        uint idu1u2 = c.V1;
                        uint idv0u3 = c.V0;
                        c.V1 = idu1u2 + idv0u3;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, idu1u2, idv0u3);
                        uint idu1v3 = c.V1;
                        c.V1 = c.V1 << 0x8;
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 8, c.V1, idu1v3);
                        uint idu3v = c.V1;
                        uint idt2v = c.A0;
                        {
                            // This is the same signed division-by-127 sequence as in the 0x8 step.
                            // For V0 = 127 the dividend is 4194048 and the quotient is 33024
                            // (0x8100). For V0 = 64 it is 2113536, giving 16642.
                            long idm = (long)(int)idu3v * (long)(int)idt2v;
                            c.LO = (uint)idm; c.HI = (uint)(idm >> 32);
                        }
                        if (Pgxp.CpuTracking) PgxpCpu.Mult(3, 4, c.HI, c.LO, idu3v, idt2v, true);
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        // The unscaled request+0x10 value is stored at 0x8016DDA4 before V0 is
                        // reused for HI.
                        ps.WriteU32(c.At - 0x225Cu, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x225Cu, c.V0);
                        c.V0 = c.HI;
                        if (Pgxp.CpuTracking) PgxpCpu.Mfhi(2, c.V0, c.HI);
                        uint idv0u31 = c.V0;
                        uint idv1u3 = c.V1;
                        c.V0 = idv0u31 + idv1u3;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, idv0u31, idv1u3);
                        uint idu2u3 = c.V0;
                        c.V0 = (uint)((int)c.V0 >> 6);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 6, c.V0, idu2u3);
                        uint idv1u4 = c.V1;
                        c.V1 = (uint)((int)c.V1 >> 0x1F);
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 31, c.V1, idv1u4);
                        uint idu2v1 = c.V0;
                        uint idv1v5 = c.V1;
                        c.V0 = idu2v1 - idv1v5;
                        if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, idu2v1, idv1v5);
                        // Only the quotient's low 16 bits reach block+0x12 (SP+0x22). An input of
                        // 127 stores 0x8100.
                        ps.WriteU16(c.SP + 0x22u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.SP + 0x22u, c.V0);
                    }
                    else
                    {
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        // When the stored mode is not 7 or 8, 0x8016DDA4 is cleared and the block
                        // is not patched for this field.
                        ps.WriteU32(c.At - 0x225Cu, 0x0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x225Cu, 0x0u);
                    }
                }
                // After an accepted mode, both halfword fields are reset. Otherwise mask bits 0x2
                // and 0x4 may set them from the request. Both arms reach the fields through the
                // pointer stored at 0x8016D984, re-reading it each time instead of keeping it.
                if (c.S4 != 0u)
                {
                    c.A0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint v0u21 = c.A0 - 0x267Cu;
                    c.A0 = ps.ReadU32(v0u21);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0u21, c.A0);
                    uint v0u4 = c.A0 + 0x1AAu;
                    c.V0 = ps.ReadU16(v0u4);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0u4, c.V0);
                    uint idtmp00 = c.V0;
                    c.V0 = idtmp00 >> 0x7;
                    if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 7, c.V0, idtmp00);
                    uint idtmp01 = c.V0;
                    c.V0 = idtmp01 & 0x1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 0x1, c.V0, idtmp01);
                    // Bit 7 of the halfword at pointer+0x1AA is saved to SP+0x58 and cleared. It
                    // is put back only after _spu_FsetRXX, so it stays clear across both later
                    // calls. The else arm writes SP+0x58 too, so the later read never sees a stale
                    // stack value.
                    if (c.V0 != 0u)
                    {
                        ps.WriteU32(c.SP + 0x58u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58u, c.V0);
                        uint v0u41 = c.A0 + 0x1AAu;
                        c.V1 = ps.ReadU16(v0u41);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, v0u41, c.V1);
                        uint idtmp02 = c.V1;
                        c.V1 = idtmp02 & 0xFF7Fu;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 3, 0xFF7F, c.V1, idtmp02);
                        ps.WriteU16(c.A0 + 0x1AAu, (ushort)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A0 + 0x1AAu, c.V1);
                    }
                    else
                    {
                        ps.WriteU32(c.SP + 0x58u, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58u, c.V0);
                    }
                    c.V0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint idt4w = c.V0 - 0x267Cu;
                    c.V0 = ps.ReadU32(idt4w);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, idt4w, c.V0);
                    // Zeroes the halfwords at pointer+0x184 and pointer+0x186, along with their
                    // copies at 0x8016DD9C and 0x8016DD9E. These are the same pairs the other arm
                    // fills from request+8 and request+0xA.
                    ps.WriteU16(c.V0 + 0x184u, (ushort)0x0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 0x184u, 0x0u);
                    ps.WriteU16(c.V0 + 0x186u, (ushort)0x0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0 + 0x186u, 0x0u);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    ps.WriteU16(c.At - 0x2264u, (ushort)0x0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x2264u, 0x0u);
                    c.At = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    ps.WriteU16(c.At - 0x2262u, (ushort)0x0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 0x2262u, 0x0u);
                }
                else
                {
                    uint t0u4 = c.S3;
                    c.V0 = c.S3 & 0x2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, 0x2, c.V0, t0u4);
                    // Copies the halfword at request+8 to pointer+0x184 and to 0x8016DD9C. It is
                    // read from the request twice, once for each destination.
                    if (c.S5 != 0u || c.V0 != 0u)
                    {
                        c.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint v0v21 = c.V0 - 0x267Cu;
                        c.V0 = ps.ReadU32(v0v21);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0v21, c.V0);
                        uint v0w1 = c.S2 + 0x8u;
                        c.V1 = ps.ReadU16(v0w1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, v0w1, c.V1);
                        ps.WriteU16(c.V0 + 0x184u, (ushort)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 0x184u, c.V1);
                        uint v0x1 = c.S2 + 0x8u;
                        c.V0 = ps.ReadU16(v0x1);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0x1, c.V0);
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        ps.WriteU16(c.At - 0x2264u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x2264u, c.V0);
                    }
                    uint t0u6 = c.S3;
                    c.V0 = c.S3 & 0x4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, 0x4, c.V0, t0u6);
                    // Copies the halfword at request+0xA to pointer+0x186 and to 0x8016DD9E, the
                    // same way as the request+8 field.
                    if (c.S5 != 0u || c.V0 != 0u)
                    {
                        c.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint v0v22 = c.V0 - 0x267Cu;
                        c.V0 = ps.ReadU32(v0v22);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0v22, c.V0);
                        uint v0w2 = c.S2 + 0xAu;
                        c.V1 = ps.ReadU16(v0w2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, v0w2, c.V1);
                        ps.WriteU16(c.V0 + 0x186u, (ushort)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 0x186u, c.V1);
                        uint v0x2 = c.S2 + 0xAu;
                        c.V0 = ps.ReadU16(v0x2);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, v0x2, c.V0);
                        c.At = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        ps.WriteU16(c.At - 0x2262u, (ushort)c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 0x2262u, c.V0);
                    }
                }
                // The block is passed on only when something filled it: an accepted mode (S4) or
                // either 7/8 adjustment (S6, S7). A request that only sets bits 0x2 or 0x4 skips
                // this call and leaves the block unused.
                if (c.S4 != 0u || c.S6 != 0u || c.S7 != 0u)
                {
                    uint v0u5 = c.SP;
                    c.A0 = c.SP + 0x10u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 0x10, c.A0, v0u5);
                    c.RA = 0x80129064u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    Jet_Moto_main._spu_setReverbAttr(c, m);
                }
                // The mode's 0x100 flag leads to func_801295C8, called with the mode stored at
                // 0x8016DD98 after the block has been passed on. A rejected request never gets
                // here, so FP can only be set together with an accepted mode.
                if (c.FP != 0u)
                {
                    c.A0 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint v0u6 = c.A0 - 0x2268u;
                    c.A0 = ps.ReadU32(v0u6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, v0u6, c.A0);
                    c.RA = 0x8012907Cu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    Jet_Moto_main.func_801295C8(c, m);
                }
                // Without a mode change, no further call is made and the result is 0.
                if (c.S4 == 0u)
                {
                    uint a0u3 = 0x0u;
                    c.A0 = 0xD1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0xD1, c.A0, a0u3);
                    c.V0 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
                else
                {
                    uint a0u4 = 0x0u;
                    c.A0 = 0xD1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0xD1, c.A0, a0u4);
                    c.A1 = 0x80170000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    uint a1v2 = c.A1 - 0x2258u;
                    c.A1 = ps.ReadU32(a1v2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, a1v2, c.A1);
                    c.A2 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.RA = 0x80129094u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // After a mode change, _spu_FsetRXX receives A0 = 0xD1, A1 = the per-mode
                    // table word saved at 0x8016DDA8, and A2 = 0.
                    Jet_Moto_main._spu_FsetRXX(c, m);
                    uint spw6 = c.SP + 0x58u;
                    c.T0 = ps.ReadU32(spw6);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, spw6, c.T0);
                    c.V0 = 0x0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    // If bit 7 of pointer+0x1AA was set on entry, it is set again now, through a
                    // fresh read of the pointer at 0x8016D984. SP+0x58 is always written on this
                    // path because S4 is set.
                    if (c.T0 != 0u)
                    {
                        c.V0 = 0x80170000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        uint v0v23 = c.V0 - 0x267Cu;
                        c.V0 = ps.ReadU32(v0v23);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, v0v23, c.V0);
                        uint idt3u5 = c.V0 + 0x1AAu;
                        c.V1 = ps.ReadU16(idt3u5);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, idt3u5, c.V1);
                        uint idt2u3 = c.V1;
                        c.V1 = idt2u3 | 0x80u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 0x80, c.V1, idt2u3);
                        ps.WriteU16(c.V0 + 0x1AAu, (ushort)c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 0x1AAu, c.V1);
                        // The result is 0 whether or not the bit was restored.
                        c.V0 = 0x0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    }
                }
            }
            // Epilogue: RA, FP and S0-S7 are reloaded from the frame, and SP moves back by 0x90.
            // V0 is left untouched and carries the result, 0 or 0xFFFFFFFF.
            uint sp8c = c.SP + 0x8Cu;
            c.RA = ps.ReadU32(sp8c);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, sp8c, c.RA);
            uint sp88 = c.SP + 0x88u;
            c.FP = ps.ReadU32(sp88);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, sp88, c.FP);
            uint sp84 = c.SP + 0x84u;
            c.S7 = ps.ReadU32(sp84);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, sp84, c.S7);
            uint sp80 = c.SP + 0x80u;
            c.S6 = ps.ReadU32(sp80);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, sp80, c.S6);
            uint sp7c = c.SP + 0x7Cu;
            c.S5 = ps.ReadU32(sp7c);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, sp7c, c.S5);
            uint sp78 = c.SP + 0x78u;
            c.S4 = ps.ReadU32(sp78);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, sp78, c.S4);
            uint sp74 = c.SP + 0x74u;
            c.S3 = ps.ReadU32(sp74);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, sp74, c.S3);
            uint sp70 = c.SP + 0x70u;
            c.S2 = ps.ReadU32(sp70);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, sp70, c.S2);
            uint sp6c = c.SP + 0x6Cu;
            c.S1 = ps.ReadU32(sp6c);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, sp6c, c.S1);
            uint sp68 = c.SP + 0x68u;
            c.S0 = ps.ReadU32(sp68);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, sp68, c.S0);
            uint spt4 = c.SP;
            c.SP = c.SP + 0x90u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x90, c.SP, spt4);
        }
    }
}
