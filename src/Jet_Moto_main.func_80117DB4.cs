/*
 * Reads a 16-bit selector from the record passed in A1 (at offset 4 when the record's first byte
 * is 9, otherwise at offset 20) and, for selectors 1 to 10, jumps through a ten-word table to a
 * handler that updates the structure passed in A0. One kind of handler stores the A1 pointer into
 * one of three fields of that structure. Another passes the structure's words at 7300 and 7304 to
 * func_801141C0. The last calls func_801135B0 on a 20-byte entry, then fills two 32-byte slots,
 * 2220 bytes apart, through SetDrawMode and with coordinates. Each register operation is mirrored
 * into PGXP when CpuTracking is on, and every handled path ends at the shared epilogue, which
 * restores the saved registers and the 64-byte frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Kept out of line so each MIPS routine stays a distinct call target for the dispatcher
        /// and the execution trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80117DB4(CpuContext c, IMemory m)
        {
            // The concrete PSMemory type is needed for the sized reads and writes below.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80117DB4u);
            // Builds the 64-byte frame: SP+16 and SP+20 hold the fifth and sixth arguments of
            // outgoing calls, and SP+24 through SP+60 hold the callee-saved registers.
            uint saved_sp = c.SP;
            c.SP = c.SP - 64u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-64), c.SP, saved_sp);
            // RA, FP and S7 down to S0 are saved because the body overwrites all of them; the
            // epilogue reloads them from the same offsets.
            mem.WriteU32(c.SP + 60, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 60, c.RA);
            mem.WriteU32(c.SP + 56, c.FP);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 56, c.FP);
            mem.WriteU32(c.SP + 52, c.S7);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 52, c.S7);
            mem.WriteU32(c.SP + 48, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 48, c.S6);
            mem.WriteU32(c.SP + 44, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 44, c.S5);
            mem.WriteU32(c.SP + 40, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40, c.S4);
            mem.WriteU32(c.SP + 36, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36, c.S3);
            mem.WriteU32(c.SP + 32, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32, c.S2);
            mem.WriteU32(c.SP + 28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, c.S1);
            mem.WriteU32(c.SP + 24, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
            // The type byte is read before the selector because it decides which offset the
            // selector comes from.
            c.V0 = mem.ReadU8(c.A1);
            // A byte load gives register 2 no tracked precise value, so PGXP drops whatever it
            // held.
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            // S1 keeps the structure pointer across the calls below, since A0 is reused as an
            // argument.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            uint const_value = 0u;
            c.V1 = 9;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 9, c.V1, const_value);
            uint t_56 = c.V0;
            c.V0 = (c.V0 & 0xFF);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, t_56);
            // Both branches keep A2 in S6 for later use; they differ only in the selector offset,
            // 20 here and 4 when the type byte is 9.
            if (c.V0 != c.V1)
            {
                c.S6 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 6, c.S6);
                uint tmp_59 = (c.A1 + 20);
                c.V0 = mem.ReadU16(tmp_59);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_59, c.V0);
                uint t_61 = c.V0;
                c.S0 = (c.V0 & 0xFFFF);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 2, 65535, c.S0, t_61);
            }
            else
            {
                c.S6 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(22, 6, c.S6);
                uint tmp_55 = (c.A1 + 4);
                c.V0 = mem.ReadU16(tmp_55);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_55, c.V0);
                uint t_58 = c.V0;
                c.S0 = (c.V0 & 0xFFFF);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 2, 65535, c.S0, t_58);
            }
            uint t_62 = c.S0;
            // The selector is biased to zero so that one unsigned compare checks both bounds: for
            // example, S0 = 0 gives V1 = 0xFFFFFFFF, which fails the "< 10" test.
            c.V1 = (c.S0 - 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, unchecked((short)-1), c.V1, t_62);
            uint t_63 = c.V1;
            c.V0 = (c.V1 < 10 ? 1u : 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, 10, c.V0, t_63);
            // Out-of-range selectors do no work and fall straight through to the epilogue.
            if (c.V0 == 0)
            {
                uint t_65 = c.V1;
                c.V0 = (c.V1 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, t_65);
            }
            else
            {
                uint t_66 = c.V1;
                c.V0 = (c.V1 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, t_66);
                // At plus 4*(S0-1), minus 4480, addresses entry S0-1 of a ten-word table of branch
                // targets.
                c.At = 2148401152;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint t_67 = c.At;
                uint t_68 = c.V0;
                c.At = (c.At + c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, t_67, t_68);
                uint tmp_69 = (c.At - 4480);
                c.V0 = mem.ReadU32(tmp_69);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_69, c.V0);
                uint t_71 = c.V0;
                // Each table value that names a handler inside this routine becomes a local goto,
                // and range checks split the comparisons into groups.
                if (t_71 <= 2148630096u)
                {
                    if (t_71 == 2148630072u) goto label2148630072;
                    if (t_71 == 2148630084u) goto label2148630084;
                    if (t_71 == 2148630096u) goto label2148630096;
                }
                else if (t_71 <= 2148630136u)
                {
                    if (t_71 == 2148630108u) goto label2148630108;
                    if (t_71 == 2148630136u) goto label2148630136;
                }
                else
                {
                    if (t_71 == 2148630180u) goto label2148630180;
                    if (t_71 == 2148630444u) goto label2148630444;
                }
                // Any other table value is passed to Dispatcher.Call, and the method returns
                // straight away without going through the epilogue below.
                Dispatcher.Call(c, m, c.V0);
                return;
// Stores the A1 record pointer at offset 5868 of the structure.
label2148630072:
                mem.WriteU32(c.S1 + 5868, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 5868, c.A1);
                goto label2148630444;
// Same pattern as the handler above, with field offset 5864.
label2148630084:
                mem.WriteU32(c.S1 + 5864, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 5864, c.A1);
                goto label2148630444;
// Same pattern again, with field offset 6296.
label2148630096:
                mem.WriteU32(c.S1 + 6296, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.S1 + 6296, c.A1);
                goto label2148630444;
// This handler and the next differ only in A2 (0 here, 1 there) and share the call at the next
// label.
label2148630108:
                uint tmp_72 = (c.S1 + 7300);
                c.V0 = mem.ReadU32(tmp_72);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_72, c.V0);
                // The word at 7300 becomes the fifth stack argument.
                mem.WriteU32(c.SP + 16, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                uint tmp_73 = (c.S1 + 7304);
                // The word at 7304 stays in V0 until the join, where it is written as the sixth
                // stack argument.
                c.V0 = mem.ReadU32(tmp_73);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_73, c.V0);
                uint t_75 = c.S1;
                // The first argument points at offset 5872 of the structure; A1 still holds the
                // original record pointer.
                c.A0 = (c.S1 + 5872);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)5872), c.A0, t_75);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                goto label2148630172;
label2148630136:
                uint tmp_76 = (c.S1 + 7300);
                c.V0 = mem.ReadU32(tmp_76);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_76, c.V0);
                mem.WriteU32(c.SP + 16, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
                uint tmp_77 = (c.S1 + 7304);
                c.V0 = mem.ReadU32(tmp_77);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_77, c.V0);
                uint t_78 = c.S1;
                c.A0 = (c.S1 + 5872);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 17, unchecked((short)5872), c.A0, t_78);
                uint const_value_79 = 0u;
                // A2 = 1 is the only difference from the handler above.
                c.A2 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, const_value_79);
// Join point for both handlers: A3 gets the caller's original A2, saved in S6.
label2148630172:
                c.A3 = c.S6;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 22, c.A3);
                mem.WriteU32(c.SP + 20, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20, c.V0);
                // RA is set to the MIPS return site, as the jal instruction would do. The caller's
                // RA is safe in the frame.
                c.RA = 2148630172u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801141C0(c, m);
                goto label2148630444;
// Passes the record in A0, plus a pointer to the 20-byte entry at structure offset 4420 + 20*S0,
// with A2 = 1.
label2148630180:
                c.A0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
                uint t_83 = c.S0;
                // (S0*4 + S0)*4 equals 20*S0: for S0 = 3 the entry sits at 60 + 4420 = 4480.
                c.A1 = (c.S0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 16, 2, c.A1, t_83);
                uint t_84 = c.A1;
                uint t_85 = c.S0;
                c.A1 = (c.A1 + c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 16, c.A1, t_84, t_85);
                uint t_86 = c.A1;
                c.A1 = (c.A1 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t_86);
                uint t_87 = c.A1;
                c.A1 = (c.A1 + 4420);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)4420), c.A1, t_87);
                uint t_88 = c.S1;
                uint t_89 = c.A1;
                c.A1 = (c.S1 + c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(5, 17, 5, c.A1, t_88, t_89);
                uint const_value_90 = 0u;
                c.A2 = 1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, const_value_90);
                c.RA = 2148630212u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801135B0(c, m);
                // S4 counts loop passes and S7 holds 128, which is written to three bytes of each
                // slot.
                c.S4 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                uint const_value_91 = 0u;
                c.S7 = 128;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(23, 0, 128, c.S7, const_value_91);
                uint t_92 = c.S0;
                // S5 = 32*S0 and FP = 32*(S0-1): slot S0-1 of a run of 32-byte slots. For S0 = 3,
                // FP is 64.
                c.S5 = (c.S0 << 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(21, 16, 5, c.S5, t_92);
                uint t_93 = c.S5;
                c.FP = (c.S5 - 32);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 21, unchecked((short)-32), c.FP, t_93);
                uint t_94 = c.S0;
                // S2 = S1 + 20*(S0-7), so S2+4560 equals S1 + 4420 + 20*S0, the same entry just
                // passed to func_801135B0. The loop reads that entry's fields at offsets 0, 2, 4,
                // 6, 12 and 16.
                c.V1 = (c.S0 - 7);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, unchecked((short)-7), c.V1, t_94);
                uint t_95 = c.V1;
                c.V0 = (c.V1 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, t_95);
                uint t_96 = c.V0;
                uint t_97 = c.V1;
                c.V0 = (c.V0 + c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t_96, t_97);
                uint t_98 = c.V0;
                c.V0 = (c.V0 << 2);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, t_98);
                uint t_99 = c.S1;
                uint t_100 = c.V0;
                c.S2 = (c.S1 + c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(18, 17, 2, c.S2, t_99, t_100);
                // S3 is the base that each pass moves on by 2220, so the two passes write the same
                // slot index in two regions.
                c.S3 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 17, c.S3);
                uint t_102 = c.S3;
                uint t_103 = c.FP;
                c.A0 = (c.S3 + c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 30, c.A0, t_102, t_103);
// Loop head, run twice. A0 arrives holding the slot base (S3 + FP).
label2148630256:
                ExecutionTrace.Block(0x80117EF0u);
                // Interrupts are polled on each pass of the backward branch.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint t_105 = c.A0;
                // SetDrawMode gets the slot base + 20 and zeros for A1 through A3 and for the
                // stack argument.
                c.A0 = (c.A0 + 20);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)20), c.A0, t_105);
                c.A1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                uint t_110 = c.S5;
                uint t_111 = c.S3;
                // S0 now stops being the selector and becomes the slot base + 32, so S0-29 is slot
                // offset 3 and S0-14 is slot offset 18.
                c.S0 = (c.S5 + c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Add(16, 21, 19, c.S0, t_110, t_111);
                uint const_value_112 = 0u;
                c.V0 = 4;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, const_value_112);
                // Fixed header bytes go in first: 4 at slot offset 3, 128 at offsets 4 to 6, and
                // 100 at offset 7.
                mem.WriteU8(c.S0 - 29, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 29, c.V0);
                uint const_value_113 = 0u;
                c.V0 = 100;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 100, c.V0, const_value_113);
                mem.WriteU8(c.S0 - 25, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 25, c.V0);
                mem.WriteU8(c.S0 - 28, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 28, c.S7);
                mem.WriteU8(c.S0 - 27, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 27, c.S7);
                mem.WriteU8(c.S0 - 26, (byte)c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 26, c.S7);
                // Zeroes the fifth argument for SetDrawMode.
                mem.WriteU32(c.SP + 16, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16, 0u);
                c.RA = 2148630312u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                // After the call, the low bytes of entry halfwords 0 and 2 go to slot offsets 12
                // and 13.
                uint tmp_114 = (c.S2 + 4560);
                c.V0 = mem.ReadU16(tmp_114);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_114, c.V0);
                mem.WriteU8(c.S0 - 20, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 20, c.V0);
                uint tmp_115 = (c.S2 + 4562);
                c.V0 = mem.ReadU16(tmp_115);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_115, c.V0);
                mem.WriteU8(c.S0 - 19, (byte)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 - 19, c.V0);
                // X = ((word at caller's A2) + entry word at 12) >> 5, arithmetic shift, plus the
                // structure word at 7300. It is stored as a halfword at slot offset 8.
                uint tmp_116 = c.S6;
                c.V0 = mem.ReadU32(tmp_116);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_116, c.V0);
                uint tmp_117 = (c.S2 + 4572);
                c.V1 = mem.ReadU32(tmp_117);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp_117, c.V1);
                uint tmp_118 = (c.S1 + 7300);
                c.A0 = mem.ReadU32(tmp_118);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_118, c.A0);
                uint t_119 = c.V0;
                uint t_120 = c.V1;
                c.V0 = (c.V0 + c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t_119, t_120);
                uint t_121 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, t_121);
                uint t_122 = c.V0;
                uint t_123 = c.A0;
                c.V0 = (c.V0 + c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t_122, t_123);
                mem.WriteU16(c.S0 - 24, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 - 24, c.V0);
                // Y = 2*W - (((word at caller's A2 + 8) + entry word at 16) >> 5) - W, where W is
                // the structure word at 7304. This is W minus the shifted sum, stored at slot
                // offset 10.
                uint tmp_124 = (c.S1 + 7304);
                c.V1 = mem.ReadU32(tmp_124);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp_124, c.V1);
                uint tmp_125 = (c.S6 + 8);
                c.V0 = mem.ReadU32(tmp_125);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp_125, c.V0);
                uint tmp_126 = (c.S2 + 4576);
                c.A0 = mem.ReadU32(tmp_126);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, tmp_126, c.A0);
                uint tmp_127 = (c.S1 + 7304);
                c.A1 = mem.ReadU32(tmp_127);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp_127, c.A1);
                uint t_128 = c.V1;
                c.V1 = (c.V1 << 1);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, t_128);
                uint t_129 = c.V0;
                uint t_130 = c.A0;
                c.V0 = (c.V0 + c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t_129, t_130);
                uint t_131 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 5);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, t_131);
                uint t_132 = c.V0;
                uint t_133 = c.A1;
                c.V0 = (c.V0 + c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, t_132, t_133);
                uint t_134 = c.V1;
                uint t_135 = c.V0;
                c.V1 = (c.V1 - c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, t_134, t_135);
                mem.WriteU16(c.S0 - 22, (ushort)c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 - 22, c.V1);
                // Entry halfwords 4 and 6 are copied to slot offsets 16 and 18.
                uint tmp_136 = (c.S2 + 4564);
                c.V0 = mem.ReadU16(tmp_136);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_136, c.V0);
                mem.WriteU16(c.S0 - 16, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 - 16, c.V0);
                uint tmp_137 = (c.S2 + 4566);
                c.V0 = mem.ReadU16(tmp_137);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, tmp_137, c.V0);
                uint t_138 = c.S3;
                // Moves to the second region and counts the pass. S1 and S2 do not change, so both
                // passes compute the same values.
                c.S3 = (c.S3 + 2220);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)2220), c.S3, t_138);
                uint t_139 = c.S4;
                c.S4 = (c.S4 + 1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, unchecked((short)1), c.S4, t_139);
                mem.WriteU16(c.S0 - 14, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 - 14, c.V0);
                uint t_140 = c.S4;
                // Signed test: the loop runs exactly for S4 = 0 and 1.
                c.V0 = ((int)c.S4 < 2 ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 20, 2, c.V0, t_140);
                if (c.V0 != 0)
                {
                    uint t_141 = c.S3;
                    uint t_142 = c.FP;
                    // Recomputes the slot base in the new region before branching back, because
                    // the loop head expects it in A0.
                    c.A0 = (c.S3 + c.FP);
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 30, c.A0, t_141, t_142);
                    goto label2148630256;
                }
                uint t_143 = c.S3;
                uint t_144 = c.FP;
                c.A0 = (c.S3 + c.FP);
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 19, 30, c.A0, t_143, t_144);
            }
// Shared exit for every handled selector and for out-of-range ones: it reloads the registers saved
// in the prologue.
label2148630444:
            uint tmp_145 = (c.SP + 60);
            c.RA = mem.ReadU32(tmp_145);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp_145, c.RA);
            uint tmp_146 = (c.SP + 56);
            c.FP = mem.ReadU32(tmp_146);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(30, tmp_146, c.FP);
            uint tmp_147 = (c.SP + 52);
            c.S7 = mem.ReadU32(tmp_147);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(23, tmp_147, c.S7);
            uint tmp_148 = (c.SP + 48);
            c.S6 = mem.ReadU32(tmp_148);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, tmp_148, c.S6);
            uint tmp_149 = (c.SP + 44);
            c.S5 = mem.ReadU32(tmp_149);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, tmp_149, c.S5);
            uint tmp_150 = (c.SP + 40);
            c.S4 = mem.ReadU32(tmp_150);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, tmp_150, c.S4);
            uint tmp_151 = (c.SP + 36);
            c.S3 = mem.ReadU32(tmp_151);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp_151, c.S3);
            uint tmp_152 = (c.SP + 32);
            c.S2 = mem.ReadU32(tmp_152);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp_152, c.S2);
            uint tmp_153 = (c.SP + 28);
            c.S1 = mem.ReadU32(tmp_153);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp_153, c.S1);
            uint tmp_154 = (c.SP + 24);
            c.S0 = mem.ReadU32(tmp_154);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp_154, c.S0);
            // Releases the 64-byte frame, so SP matches its value on entry.
            uint saved_sp_155 = c.SP;
            c.SP = (c.SP + 64);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)64), c.SP, saved_sp_155);
        }
    }
}
