/*
 * Forwards a call to func_800E036C after rearranging its arguments by the MIPS calling convention
 * on the emulated CPU context. Incoming A1 and A2 go to globals at GP+0x10 and GP+0x14, A3 becomes
 * A1, and the caller's stack words at old SP+0x10 and +0x14 become A2 and A3. The word at old
 * SP+0x18 is passed on as the callee's first stack argument. A 0x20-byte frame holds that word and
 * the saved RA across the call, and each step updates PGXP tracking when CpuTracking is on.
 */
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E0144(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // The cast means any IMemory that is not a PSMemory throws InvalidCastException.
            RecompOne.Runtime.Memory.PSMemory mem = (RecompOne.Runtime.Memory.PSMemory)m;
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E0144u);
            /* 800E0144 addiu $sp, $sp, -0x20 */
            {
                uint oldSp = c.SP;
                // Adding 0xFFFFFFE0 as int subtracts 32, e.g. SP 0x801FFF00 becomes 0x801FFEE0;
                // the frame is popped by the same amount at the end.
                c.SP = (uint)((int)(c.SP) + 0xFFFFFFE0);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-0x20), c.SP, oldSp);
                }
            }
            // With the new frame, SP+0x38 is the caller's SP+0x18, the third stack-passed word.
            uint addr_800E0178 = (uint)((int)(c.SP) + 0x38);
            /* 800E0148 lw    $v0, 0x38($sp) */
            c.V0 = mem.ReadU32(addr_800E0178);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr_800E0178, c.V0);
            }
            uint addr_800E017C = (uint)((int)(c.GP) + (int)(0x10));
            /* 800E014C sw    $a1, 0x10($gp) */
            mem.WriteU32(addr_800E017C, c.A1);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, addr_800E017C, c.A1);
            }
            /* 800E0150 move  $a1, $a3 */
            c.A1 = c.A3;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 7, c.A1);
            }
            uint addr_800E0188 = (uint)((int)(c.GP) + (int)(0x14));
            /* 800E0154 sw    $a2, 0x14($gp) */
            mem.WriteU32(addr_800E0188, c.A2);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(6, addr_800E0188, c.A2);
            }
            uint addr_800E0194 = (uint)((int)(c.SP) + 0x10);
            /* 800E0158 sw    $v0, 0x10($sp) */
            mem.WriteU32(addr_800E0194, c.V0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, addr_800E0194, c.V0);
            }
            uint addr_800E01C0 = (uint)((int)(c.SP) + 0x30);
            /* 800E015C lw    $a2, 0x30($sp) */
            c.A2 = mem.ReadU32(addr_800E01C0);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, addr_800E01C0, c.A2);
            }
            uint addr_800E01CC = (uint)((int)(c.SP) + 0x34);
            /* 800E0160 lw    $a3, 0x34($sp) */
            c.A3 = mem.ReadU32(addr_800E01CC);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, addr_800E01CC, c.A3);
            }
            uint addr_800E01D8 = (uint)((int)(c.SP) + 0x18);
            /* 800E0164 sw    $ra, 0x18($sp) */
            mem.WriteU32(addr_800E01D8, c.RA);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, addr_800E01D8, c.RA);
            }
            /* 800E0168 jal   0x800E036C */
            c.RA = 0x800E0170u;
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            // The callee shares this context and memory, so its results in V0 and other registers
            // are left as they are on return.
            func_800E036C(c, m);
            uint addr_800E01EC = (uint)((int)(c.SP) + 0x18);
            /* 800E016C lw    $ra, 0x18($sp) */
            c.RA = mem.ReadU32(addr_800E01EC);
            if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr_800E01EC, c.RA);
            }
            /* 800E0170 addiu $sp, $sp, 0x20 */
            {
                uint oldSp = c.SP;
                // Restores SP to its entry value.
                c.SP = (uint)((int)(c.SP) + 0x20);
                if (global::RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x20), c.SP, oldSp);
                }
            }
            return;
        }
    }
}
