/*
 * Writes a start address and a word count through pointers held at fixed RAM addresses, starts an
 * operation by storing 0x11000002 through another of those pointers, then waits for that pointer's
 * word to drop bit 0x01000000. The caller passes a base address in A0 and a count in A1. The
 * result comes back in V0: the count when the bit is clear, or 0xFFFFFFFF when func_800E9E38
 * returns nonzero during the wait. Each register or memory step is followed by a matching PgxpCpu
 * call, made only while Pgxp.CpuTracking is on.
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
        /// Works only through CpuContext registers: A0 is the base address, A1 is the count, and V0
        /// is the result. S0, S1 and RA are saved on entry and restored before the method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public static void func_800E8C4C(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8C4Cu);
            {
                // Opens a 0x20-byte stack frame. S0 goes at SP+0x10, S1 at SP+0x14 and RA at
                // SP+0x18, and the epilogue reads them back from the same slots.
                uint __pre = c.SP; c.SP = unchecked(c.SP - 0x20u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, __pre);
            }
            // addiu	sp, sp, -$0020
            {
                uint __pre = unchecked(c.SP + 0x00000010u); mem.WriteU32(__pre, c.S0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(0x00000010 + (int)c.SP), c.S0);
            }
            // sw	s0, $0010 (sp)
            {
                // The count moves into S0 because A1 is reused as a pointer below, and S0 keeps
                // the count across both calls for the return value.
                uint __pre = c.S0; c.S0 = c.A1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            }
            // or	s0, a1, zero
            c.A1 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            // lui	a1, $8017
            {
                // 0x80170000 - 0x4370 = 0x8016BC90. The word there is a pointer, and the word it
                // points to gets bit 0x08000000 set by a read-modify-write that leaves its other
                // bits as they were.
                uint __t3 = c.A1 - 0x00004370u; c.A1 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(5, __t3, c.A1);
            }
            // lw	a1, -$4370 (a1)
            {
                uint __pre = unchecked(c.SP + 0x00000018u); mem.WriteU32(__pre, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(0x00000018 + (int)c.SP), c.RA);
            }
            // sw	ra, $0018 (sp)
            {
                // S1 is saved here because it holds the wait mask inside the loop.
                uint __pre = unchecked(c.SP + 0x00000014u); mem.WriteU32(__pre, c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, (uint)(0x00000014 + (int)c.SP), c.S1);
            }
            // sw	s1, $0014 (sp)
            {
                uint __t3 = c.A1; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, $0000 (a1)
            c.V1 = 0x08000000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lui	v1, $0800
            {
                uint __a = c.V0, __b = c.V1; c.V0 = (__a | __b);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, __a, __b);
            }
            // or	v0, v0, v1
            {
                uint __pre = c.A1; mem.WriteU32(__pre, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
            }
            // sw	v0, $0000 (a1)
            c.V0 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lui	v0, $8017
            {
                uint __t3 = c.V0 - 0x00004374u; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, -$4374 (v0)
            {
                // Clears the word behind the pointer at 0x8016BC8C. The same pointer later
                // receives 0x11000002 and is then polled, so this clear comes first.
                uint __pre = c.V0; mem.WriteU32(__pre, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0u);
            }
            // sw	zero, $0000 (v0)
            {
                // Computes the address of the last word in the block, A0 + 4*(count-1). For
                // example, A0 = 0x80100000 and count 3 give 0x80100000 + 8 = 0x80100008.
                uint __old = c.S0; c.V0 = unchecked(c.S0 << 2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 2, c.V0, __old);
            }
            // sll	v0, s0, $02
            {
                uint __pre = c.V0; c.V0 = unchecked(c.V0 - 0x00000004u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xFFFC), c.V0, __pre);
            }
            // addiu	v0, v0, -$0004
            c.V1 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lui	v1, $8017
            {
                uint __t3 = c.V1 - 0x0000437Cu; c.V1 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(3, __t3, c.V1);
            }
            // lw	v1, -$437c (v1)
            {
                // The sum is stored through the pointer at 0x8016BC84. A count of zero wraps the
                // offset to 0xFFFFFFFC, which is an address one word below A0.
                uint __a = c.A0, __b = c.V0; c.A0 = unchecked(__a + __b);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, __a, __b);
            }
            // addu	a0, a0, v0
            {
                uint __pre = c.V1; mem.WriteU32(__pre, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V1, c.A0);
            }
            // sw	a0, $0000 (v1)
            c.V0 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lui	v0, $8017
            {
                uint __t3 = c.V0 - 0x00004378u; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, -$4378 (v0)
            c.V1 = 0x11000000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lui	v1, $1100
            {
                // Stores the original count through the pointer at 0x8016BC88.
                uint __pre = c.V0; mem.WriteU32(__pre, c.S0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V0, c.S0);
            }
            // sw	s0, $0000 (v0)
            c.V0 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lui	v0, $8017
            {
                uint __t3 = c.V0 - 0x00004374u; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, -$4374 (v0)
            {
                // Together with the earlier lui, this builds 0x11000002. That value is written
                // only after the address and count words are set.
                uint __a = c.V1; c.V1 = (c.V1 | 0x00000002u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 2, c.V1, __a);
            }
            // ori	v1, v1, $0002
            {
                uint __pre = c.V0; mem.WriteU32(__pre, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
            }
            // sw	v1, $0000 (v0)
            c.RA = 0x800E8CC8u;
            // RA holds the address the callee would return to. It is set before the call so that
            // register state matches what the traced code expects.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9E04(c, m);
            // jal	$800e9e04
            c.V0 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lui	v0, $8017
            {
                uint __t3 = c.V0 - 0x00004374u; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, -$4374 (v0)
            {
                // Re-reads the word just written with 0x11000002 and isolates bit 0x01000000.
                uint __t3 = c.V0; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, $0000 (v0)
            c.V1 = 0x01000000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            // lui	v1, $0100
            {
                uint __a = c.V0, __b = c.V1; c.V0 = (__a & __b);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, __a, __b);
            }
            // and	v0, v0, v1
            if (c.V0 == 0u) {
                c.V0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            } else {
            c.V0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            // S1 keeps the 0x01000000 mask for every pass, because S1 is saved and restored around
            // this method.
            c.S1 = 0x01000000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
            bool __failed = false;
            while (true) {
            // Each pass records a trace block and polls interrupts before calling func_800E9E38
            // and re-reading the status word.
            ExecutionTrace.Block(0x800E8CECu);
            Interrupts.Poll(c, m);
            c.RA = 0x800E8CF4u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9E38(c, m);
            // jal	$800e9e38
            if (c.V0 != 0u) {
            c.V0 = 0xFFFFFFFFu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            __failed = true;
            break;
            }
            c.V0 = 0xFFFFFFFFu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            c.V0 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // lui	v0, $8017
            {
                uint __t3 = c.V0 - 0x00004374u; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, -$4374 (v0)
            {
                uint __t3 = c.V0; c.V0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(2, __t3, c.V0);
            }
            // lw	v0, $0000 (v0)
            {
                uint __a = c.V0, __b = c.S1; c.V0 = (__a & __b);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 17, c.V0, __a, __b);
            }
            // and	v0, v0, s1
            if (c.V0 == 0u) break;
            c.V0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            }
            // Only the normal exit reloads the count into V0. The failure exit keeps 0xFFFFFFFF.
            if (!__failed) {
            c.V0 = c.S0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            }
            }
            // or	v0, s0, zero
            {
                // Reloads RA, S1 and S0 from the slots written in the prologue. V0 is not touched,
                // so the chosen result survives.
                uint __t3 = unchecked(c.SP + 0x00000018u); c.RA = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(31, __t3, c.RA);
            }
            // lw	ra, $0018 (sp)
            {
                uint __t3 = unchecked(c.SP + 0x00000014u); c.S1 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(17, __t3, c.S1);
            }
            // lw	s1, $0014 (sp)
            {
                uint __t3 = unchecked(c.SP + 0x00000010u); c.S0 = mem.ReadU32(__t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Lw(16, __t3, c.S0);
            }
            // lw	s0, $0010 (sp)
            {
                // Releases the 0x20-byte frame, which brings SP back to its value on entry.
                uint __pre = c.SP; c.SP = unchecked(c.SP + 0x00000020u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, __pre);
            }
            // addiu	sp, sp, $0020
        }
    }
}
