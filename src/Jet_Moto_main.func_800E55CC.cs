/*
 * Waits, with a time limit, for bit 24 (mask 0x1000000) of a status word to clear, and returns the
 * result in V0. The status word is found through a pointer stored at 0x80170000 - 17780. The
 * argument in A0 is kept in S2. When the argument is nonzero, one check that finds the bit set
 * returns 1 at once; when it is zero, the loop keeps spinning. Each pass polls interrupts and
 * calls VSync with -1. A pass that runs out of time calls three helpers to report it and returns
 * 0xFFFFFFFF; a clear bit returns 0.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E55CC(CpuContext c, IMemory m)
        {
            // The IMemory is cast to PSMemory for direct word and byte access, so the cast throws
            // if any other implementation is passed in.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E55CCu);

            // Opens a 48-byte frame. RA and S0–S3 are saved at offsets 24 through 40, and offset
            // 16 is left free as the fifth-argument slot for the report call.
            uint tmp0 = c.SP;
            c.SP = c.SP - 48u;
            // Each PgxpCpu call mirrors the operation before it in the PGXP register tracker, and
            // runs only while Pgxp.CpuTracking is on.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, tmp0);
            mem.WriteU32(c.SP + 32u, c.S2); /* sw $s2, 0x0020($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            // S2 holds the argument for the whole call, because A0 is reused for VSync and for the
            // helper calls.
            c.S2 = c.A0; /* or $s2, $a0, $zero */
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            c.A0 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            mem.WriteU32(c.SP + 40u, c.RA); /* sw $ra, 0x0028($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
            mem.WriteU32(c.SP + 36u, c.S3); /* sw $s3, 0x0024($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
            mem.WriteU32(c.SP + 28u, c.S1); /* sw $s1, 0x001C($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            mem.WriteU32(c.SP + 24u, c.S0); /* sw $s0, 0x0018($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            // Before each call, RA is set to the address just after the call site, the same value
            // a jal would leave.
            c.RA = 0x800E55F0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
            // S3, S1 and S0 hold base addresses of byte and word tables that only the timeout
            // report reads. They are callee-saved registers, so they survive the calls inside the
            // loop.
            c.S3 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
            uint tmp1 = c.S3;
            c.S3 = c.S3 - 18568u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, unchecked((short)(-18568)), c.S3, tmp1);
            c.S1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            uint tmp2 = c.S1;
            c.S1 = c.S1 - 17872u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(-17872)), c.S1, tmp2);
            c.S0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint tmp3 = c.S0;
            c.S0 = c.S0 - 18440u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-18440)), c.S0, tmp3);
            // The value VSync left in V0, plus 480, becomes the deadline word at 0x801D0000 -
            // 17272. For example, a VSync result of 1000 gives a deadline of 1480.
            uint tmp4 = c.V0;
            c.V0 = c.V0 + 480u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(480)), c.V0, tmp4);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 17272u, c.V0); /* sw $v0, -0x4378($at) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17272u, c.V0);
            c.V0 = 0x800E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint tmp5 = c.V0;
            c.V0 = c.V0 - 7404u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-7404)), c.V0, tmp5);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The pass counter at 0x801D0000 - 17268 starts at 0 on every call.
            mem.WriteU32(c.At - 17268u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 17268u, 0u);
            c.At = 0x801D0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // A fixed address is stored at 0x801D0000 - 17264 and later reloaded as the second
            // argument of func_800E2664.
            mem.WriteU32(c.At - 17264u, c.V0); /* sw $v0, -0x4370($at) */
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17264u, c.V0);
            while (true)
            {
                // Each pass checks the two limits first and tests the status bit only after that.
                ExecutionTrace.Block(0x800E562Cu);
                Interrupts.Poll(c, m);
                c.A0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                c.RA = 0x800E5634u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                VSync(c, m);
                c.V1 = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint tmp6 = c.V1 - 17272u;
                c.V1 = mem.ReadU32(tmp6); /* lw $v1, -0x4378($v1) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp6, c.V1);
                uint tmp7 = c.V1;
                uint tmp8 = c.V0;
                // This is a signed compare. V1 becomes 1 only when the deadline is below the
                // current VSync result, meaning the 480 budget is spent, and that case goes
                // straight to the report.
                c.V1 = ((int)tmp7 < (int)tmp8 ? 1u : 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, tmp7, tmp8);
                if (c.V1 == 0u)
                {
                    c.V1 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                    uint tmp10 = c.V1 - 17268u;
                    // While there is still time, the counter is incremented, but the limit test
                    // uses its value from before the increment.
                    c.V1 = mem.ReadU32(tmp10); /* lw $v1, -0x4374($v1) */
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp10, c.V1);
                    uint tmp11 = c.V1;
                    c.V0 = c.V1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(1)), c.V0, tmp11);
                    c.At = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32(c.At - 17268u, c.V0); /* sw $v0, -0x4374($at) */
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17268u, c.V0);
                    c.V0 = 0x1E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint tmp16 = c.V0;
                    uint tmp17 = c.V1;
                    // The limit trips when that old value is greater than 0x1E0000. An old value
                    // of 0x1E0000 still goes on to L0; 0x1E0001 does not.
                    c.V0 = ((int)tmp16 < (int)tmp17 ? 1u : 0u);
                    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, tmp16, tmp17);
                    if (c.V0 == 0u) goto L0;
                }
                // Timeout report: func_800E5A74 is called with one fixed address. Then
                // func_800E2664 is called with another address in A0, the stored pointer in A1,
                // and three table words in A2, A3 and the stack slot.
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint tmp19 = c.A0;
                c.A0 = c.A0 - 7752u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7752)), c.A0, tmp19);
                c.RA = 0x800E5684u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E5A74(c, m);
                // The bytes at S1 and S1+1 are each scaled by 4 to index the word table at S0. The
                // word picked by S1+1 goes to SP+16, and the word picked by S1 goes to A3.
                c.A0 = mem.ReadU8(c.S1); /* lbu $a0, 0x0000($s1) */
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                c.V0 = mem.ReadU8(c.S1 + 1u); /* lbu $v0, 0x0001($s1) */
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.A1 = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                uint tmp21 = c.A1 - 17264u;
                c.A1 = mem.ReadU32(tmp21); /* lw $a1, -0x4370($a1) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, tmp21, c.A1);
                uint tmp22 = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tmp22);
                uint tmp23 = c.V0;
                uint tmp24 = c.S0;
                c.V0 = tmp23 + tmp24;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, tmp23, tmp24);
                uint tmp25 = c.A0;
                c.A0 = c.A0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, tmp25);
                uint tmp27 = c.V0;
                c.V1 = mem.ReadU32(tmp27); /* lw $v1, 0x0000($v0) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, tmp27, c.V1);
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // The byte at 0x80170000 - 18571 indexes the word table at S3 the same way, giving
                // A2. For example, a byte of 3 reads the word at S3 + 12.
                c.V0 = mem.ReadU8(c.V0 - 18571u); /* lbu $v0, -0x488b($v0) */
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint tmp28 = c.A0;
                uint tmp30 = c.S0;
                c.A0 = tmp28 + tmp30;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 16, c.A0, tmp28, tmp30);
                uint tmp31 = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, tmp31);
                uint tmp32 = c.V0;
                uint tmp33 = c.S3;
                c.V0 = tmp32 + tmp33;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 19, c.V0, tmp32, tmp33);
                mem.WriteU32(c.SP + 16u, c.V1); /* sw $v1, 0x0010($sp) */
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 16u, c.V1);
                uint tmp34 = c.V0;
                c.A2 = mem.ReadU32(tmp34); /* lw $a2, 0x0000($v0) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tmp34, c.A2);
                uint tmp36 = c.A0;
                c.A3 = mem.ReadU32(tmp36); /* lw $a3, 0x0000($a0) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tmp36, c.A3);
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint tmp37 = c.A0;
                c.A0 = c.A0 - 7736u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7736)), c.A0, tmp37);
                c.RA = 0x800E56D4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.RA = 0x800E56DCu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // After the report, func_800E4944 runs, and V0 = 0xFFFFFFFF carries the timeout to
                // L1, which returns it.
                func_800E4944(c, m);
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                goto L1;
            // L0 is reached only when neither limit was hit. Setting V0 to 0 lets L1 fall through
            // to the status check.
            L0:
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            L1:
                if (c.V0 != 0u)
                {
                    c.V0 = 0xFFFFFFFFu;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    goto L2;
                }
                c.V0 = 0xFFFFFFFFu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // Two loads are needed here: the word at 0x80170000 - 17780 is a pointer, and the
                // status word is read from the address it holds.
                uint tmp39 = c.V0 - 17780u;
                c.V0 = mem.ReadU32(tmp39); /* lw $v0, -0x4574($v0) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp39, c.V0);
                uint tmp41 = c.V0;
                c.V0 = mem.ReadU32(tmp41); /* lw $v0, 0x0000($v0) */
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tmp41, c.V0);
                c.V1 = 0x1000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                uint tmp42 = c.V0;
                uint tmp43 = c.V1;
                c.V0 = tmp42 & tmp43;
                if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, tmp42, tmp43);
                // A clear bit 24 ends the wait, and the function returns 0.
                if (c.V0 == 0u)
                {
                    c.V0 = 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    goto L2;
                }
                c.V0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                // If the bit is still set, a nonzero argument returns 1 without waiting further,
                // while a zero argument starts another pass.
                if (c.S2 != 0u) break;
                uint tmp49 = 0u;
                c.V0 = 0x1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x1)), c.V0, tmp49);
            }
            uint tmp48 = 0u;
            c.V0 = 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x1)), c.V0, tmp48);
        // L2 restores the saved registers and the frame. V0 is left untouched as the return value:
        // 0, 1 or 0xFFFFFFFF.
        L2:
            uint tmp50 = c.SP + 40u;
            c.RA = mem.ReadU32(tmp50); /* lw $ra, 0x0028($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, tmp50, c.RA);
            uint tmp51 = c.SP + 36u;
            c.S3 = mem.ReadU32(tmp51); /* lw $s3, 0x0024($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, tmp51, c.S3);
            uint tmp52 = c.SP + 32u;
            c.S2 = mem.ReadU32(tmp52); /* lw $s2, 0x0020($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, tmp52, c.S2);
            uint tmp54 = c.SP + 28u;
            c.S1 = mem.ReadU32(tmp54); /* lw $s1, 0x001C($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, tmp54, c.S1);
            uint tmp55 = c.SP + 24u;
            c.S0 = mem.ReadU32(tmp55); /* lw $s0, 0x0018($sp) */
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, tmp55, c.S0);
            uint tmp57 = c.SP;
            // SP is raised by the same 48 bytes taken at entry, so the caller's stack pointer is
            // back where it was.
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(48)), c.SP, tmp57);
        }
    }
}
