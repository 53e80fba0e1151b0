/*
 * Recompiled MIPS routine that searches a global table of 12-byte x/y/z points for the entry
 * nearest to a caller-supplied position, then derives two angles and a target point from that
 * entry and passes them to three helper routines. Each guest instruction is emulated on the shared
 * CpuContext registers and the PSMemory view, with stack-frame slots standing in for locals. When
 * Pgxp tracking is on, every step is also reported to the tracker. The chosen index and its
 * squared distance are stored in the caller's object at 0x338 and 0x334 and compared on the next
 * call, so results depend on what an earlier call left there.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using Context = RecompOne.Runtime.Context;
using Pgxp = RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// NoInlining keeps this routine a separate CLR method, so each guest call maps to exactly
        /// one host call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void FindClosestPointAngle(Context.CpuContext c, IMemory m) {
            // The cast is used only for this routine's own reads and writes, and the uncast m is
            // handed on to every callee. A memory object that is not a PSMemory makes the cast
            // throw before any guest state changes.
            var memory = (PSMemory)m;
            // Records the guest entry address of this routine for execution tracing.
            ExecutionTrace.Enter(0x80132924);
            // __t keeps a register's value from before an update, so the Pgxp calls can be given
            // both the old source value and the new result.
            uint __t;
            // addiu $sp, $sp, -0x68
            __t = c.SP;
            // Reserves the 0x68-byte frame. The matching add before the return releases it, and
            // every path through the routine reaches that add.
            c.SP = c.SP - (uint)(0x68);
            // Each Pgxp line mirrors the instruction above it, using MIPS register numbers (29 is
            // SP, 21 is S5, 31 is RA). These lines do not change CPU or memory state, only the
            // tracker's view.
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)-0x68), c.SP, __t); }
            // sw $s5, 0x54($sp)
            memory.WriteU32(c.SP + (uint)(0x54), (uint)(c.S5));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(21, c.SP + (uint)(0x54), c.S5); }
            // or $s5, $a0, $zero
            c.S5 = (uint)(c.A0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(21, 4, c.S5); }
            // sw $s7, 0x5c($sp)
            memory.WriteU32(c.SP + (uint)(0x5c), (uint)(c.S7));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(23, c.SP + (uint)(0x5c), c.S7); }
            // or $s7, $a1, $zero
            c.S7 = (uint)(c.A1);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(23, 5, c.S7); }
            // sw $ra, 0x64($sp)
            memory.WriteU32(c.SP + (uint)(0x64), (uint)(c.RA));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(31, c.SP + (uint)(0x64), c.RA); }
            // sw $fp, 0x60($sp)
            memory.WriteU32(c.SP + (uint)(0x60), (uint)(c.FP));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(30, c.SP + (uint)(0x60), c.FP); }
            // sw $s6, 0x58($sp)
            memory.WriteU32(c.SP + (uint)(0x58), (uint)(c.S6));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(22, c.SP + (uint)(0x58), c.S6); }
            // sw $s4, 0x50($sp)
            memory.WriteU32(c.SP + (uint)(0x50), (uint)(c.S4));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(20, c.SP + (uint)(0x50), c.S4); }
            // sw $s3, 0x4c($sp)
            memory.WriteU32(c.SP + (uint)(0x4c), (uint)(c.S3));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(19, c.SP + (uint)(0x4c), c.S3); }
            // sw $s2, 0x48($sp)
            memory.WriteU32(c.SP + (uint)(0x48), (uint)(c.S2));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(18, c.SP + (uint)(0x48), c.S2); }
            // sw $s1, 0x44($sp)
            memory.WriteU32(c.SP + (uint)(0x44), (uint)(c.S1));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(17, c.SP + (uint)(0x44), c.S1); }
            // sw $s0, 0x40($sp)
            memory.WriteU32(c.SP + (uint)(0x40), (uint)(c.S0));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(16, c.SP + (uint)(0x40), c.S0); }
            // sw $zero, 0x20($sp)
            memory.WriteU32(c.SP + (uint)(0x20), 0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(0, c.SP + (uint)(0x20), (uint)(0)); }
            // sw $zero, 0x28($sp)
            memory.WriteU32(c.SP + (uint)(0x28), 0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(0, c.SP + (uint)(0x28), (uint)(0)); }
            // lw $a1, 0x33c($s5)
            c.A1 = memory.ReadU32(c.S5 + (uint)(0x33c));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(5, c.S5 + (uint)(0x33c), c.A1); }
            // or $fp, $zero, $zero
            c.FP = 0;
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(30, 0, c.FP); }
            // addiu $a0, $s5, 0x208
            c.A0 = (uint)(c.S5 + (uint)(0x208));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(4, 21, unchecked((short)0x208), c.A0, c.S5); }
            // lui $a2, 0x7fff
            c.A2 = (uint)((0x7fff) << 16);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(6, c.A2); }
            // sw $zero, 0x30($sp)
            memory.WriteU32(c.SP + (uint)(0x30), 0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(0, c.SP + (uint)(0x30), (uint)(0)); }
            // sw $a2, 0x18($sp)
            memory.WriteU32(c.SP + (uint)(0x18), (uint)(c.A2));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.SP + (uint)(0x18), c.A2); }
            // jal 0x800f9b20
            c.RA = (uint)(0x8013297c);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            // Called with A0 = object+0x208 and A1 = the 0x33c word. Its return value is not used
            // here.
            func_800F9B20(c, m);
            // lw $a2, 0x18($sp)
            c.A2 = memory.ReadU32(c.SP + (uint)(0x18));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x18), c.A2); }
            // lw $v0, 0x478($gp)
            c.V0 = memory.ReadU32(c.GP + (uint)(0x478));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.GP + (uint)(0x478), c.V0); }
            // or $s4, $zero, $zero
            c.S4 = 0;
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(20, 0, c.S4); }
            // or $s6, $zero, $zero
            c.S6 = 0;
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(22, 0, c.S6); }
            // ori $a2, $a2, 0xffff
            __t = c.A2;
            // 0x7fff0000 | 0xffff = 0x7fffffff, the largest positive int, so the first entry that
            // passes the filters always becomes the best.
            c.A2 = (uint)((c.A2) | (0xffff));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Ori(6, 6, unchecked((ushort)0xffff), c.A2, __t); }
            // sw $a2, 0x18($sp)
            memory.WriteU32(c.SP + (uint)(0x18), (uint)(c.A2));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.SP + (uint)(0x18), c.A2); }
            // The loop below runs as a do-while, so this guard is what keeps an empty table from
            // being scanned once.
            if ((int)c.V0 > 0) {
                // or $s3, $zero, $zero
                c.S3 = 0;
                // S3 is the byte offset of entry S4, advanced by 12 per entry.
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(19, 0, c.S3); }
                do {
                    // Each iteration is traced and polls interrupts, so pending interrupts are
                    // serviced during a long scan.
                    ExecutionTrace.Block(0x8013299c);
                    Interrupts.Poll(c, m);
                    // lw $v0, 0x0($s7)
                    c.V0 = memory.ReadU32(c.S7 + (uint)(0x0));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S7 + (uint)(0x0), c.V0); }
                    // lui $at, 0x8019
                    c.At = 0x80190000u;
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                    // addu $at, $at, $s3
                    __t = c.At;
                    c.At = (uint)(c.At + c.S3);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(1, 1, 19, c.At, __t, c.S3); }
                    // lw $v1, -0x4b28($at)
                    c.V1 = memory.ReadU32(c.At - 0x4b28u);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(3, c.At - 0x4b28u, c.V1); }
                    // subu $s2, $v0, $v1
                    c.S2 = (uint)(c.V0 - c.V1);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(18, 2, 3, c.S2, c.V0, c.V1); }
                    // or $a0, $s2, $zero
                    c.A0 = (uint)(c.S2);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 18, c.A0); }
                    // jal 0x800fe2a0
                    c.RA = (uint)(0x801329bc);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
                    // func_800FE2A0 is given dx, and its result is compared signed against 0x6880
                    // (26752). Only if it is below does the y axis get checked, then z, so an
                    // entry that fails an earlier axis skips the later calls.
                    func_800FE2A0(c, m);
                    // slti $v0, $v0, 0x6880
                    __t = c.V0;
                    c.V0 = (uint)(((int)c.V0 < (int)(0x6880)) ? 1 : 0);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Slti(2, 2, unchecked((short)0x6880), c.V0, __t); }
                    // This branch is taken only when the x test passed; otherwise the code goes
                    // straight to the loop increment.
                    if (c.V0 != 0) {
                        // lw $v0, 0x4($s7)
                        c.V0 = memory.ReadU32(c.S7 + (uint)(0x4));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S7 + (uint)(0x4), c.V0); }
                        // lui $at, 0x8019
                        c.At = 0x80190000u;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                        // addu $at, $at, $s3
                        __t = c.At;
                        c.At = (uint)(c.At + c.S3);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(1, 1, 19, c.At, __t, c.S3); }
                        // lw $v1, -0x4b24($at)
                        c.V1 = memory.ReadU32(c.At - 0x4b24u);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(3, c.At - 0x4b24u, c.V1); }
                        // subu $s1, $v0, $v1
                        c.S1 = (uint)(c.V0 - c.V1);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(17, 2, 3, c.S1, c.V0, c.V1); }
                        // or $a0, $s1, $zero
                        c.A0 = (uint)(c.S1);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 17, c.A0); }
                        // jal 0x800fe2a0
                        c.RA = (uint)(0x801329e8);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
                        func_800FE2A0(c, m);
                        // slti $v0, $v0, 0x6880
                        __t = c.V0;
                        c.V0 = (uint)(((int)c.V0 < (int)(0x6880)) ? 1 : 0);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Slti(2, 2, unchecked((short)0x6880), c.V0, __t); }
                        if (c.V0 != 0) {
                            // lw $v0, 0x8($s7)
                            c.V0 = memory.ReadU32(c.S7 + (uint)(0x8));
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S7 + (uint)(0x8), c.V0); }
                            // lui $at, 0x8019
                            c.At = 0x80190000u;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                            // addu $at, $at, $s3
                            __t = c.At;
                            c.At = (uint)(c.At + c.S3);
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(1, 1, 19, c.At, __t, c.S3); }
                            // lw $v1, -0x4b20($at)
                            c.V1 = memory.ReadU32(c.At - 0x4b20u);
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(3, c.At - 0x4b20u, c.V1); }
                            // subu $s0, $v0, $v1
                            c.S0 = (uint)(c.V0 - c.V1);
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(16, 2, 3, c.S0, c.V0, c.V1); }
                            // or $a0, $s0, $zero
                            c.A0 = (uint)(c.S0);
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 16, c.A0); }
                            // jal 0x800fe2a0
                            c.RA = (uint)(0x80132a14);
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
                            func_800FE2A0(c, m);
                            // slti $v0, $v0, 0x6880
                            __t = c.V0;
                            c.V0 = (uint)(((int)c.V0 < (int)(0x6880)) ? 1 : 0);
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Slti(2, 2, unchecked((short)0x6880), c.V0, __t); }
                            // All three axis tests passed, so the squared distance is computed.
                            if (c.V0 != 0) {
                                // mult $s2, $s2
                                c.LO = (uint)((long)(int)c.S2 * (long)(int)c.S2);
                                c.HI = (uint)(((ulong)((long)(int)c.S2 * (long)(int)c.S2)) >> 32);
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mult(18, 18, c.HI, c.LO, c.S2, c.S2, true); }
                                // mflo $v0
                                c.V0 = c.LO;
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO); }
                                // mult $s1, $s1
                                c.LO = (uint)((long)(int)c.S1 * (long)(int)c.S1);
                                c.HI = (uint)(((ulong)((long)(int)c.S1 * (long)(int)c.S1)) >> 32);
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mult(17, 17, c.HI, c.LO, c.S1, c.S1, true); }
                                // mflo $a3
                                c.A3 = c.LO;
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(7, c.A3, c.LO); }
                                // mult $s0, $s0
                                c.LO = (uint)((long)(int)c.S0 * (long)(int)c.S0);
                                c.HI = (uint)(((ulong)((long)(int)c.S0 * (long)(int)c.S0)) >> 32);
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mult(16, 16, c.HI, c.LO, c.S0, c.S0, true); }
                                // lw $a2, 0x18($sp)
                                c.A2 = memory.ReadU32(c.SP + (uint)(0x18));
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x18), c.A2); }
                                // addu $v0, $v0, $a3
                                __t = c.V0;
                                c.V0 = (uint)(c.V0 + c.A3);
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(2, 2, 7, c.V0, __t, c.A3); }
                                // mflo $v1
                                c.V1 = c.LO;
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO); }
                                // addu $v1, $v0, $v1
                                __t = c.V1;
                                c.V1 = (uint)(c.V0 + c.V1);
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(3, 2, 3, c.V1, c.V0, __t); }
                                // slt $v0, $v1, $a2
                                c.V0 = (uint)(((int)c.V1 < (int)c.A2) ? 1 : 0);
                                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Slt(2, 3, 6, c.V0, c.V1, c.A2); }
                                if (c.V0 != 0) {
                                    // or $s6, $zero, $s4
                                    c.S6 = c.S4;
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(22, 20, c.S6); }
                                    // ori $a2, $zero, 0x1
                                    c.A2 = (uint)((0) | (0x1));
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)0x1), c.A2, 0u); }
                                    // or $fp, $zero, $s2
                                    c.FP = c.S2;
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(30, 18, c.FP); }
                                    // sw $v1, 0x18($sp)
                                    memory.WriteU32(c.SP + (uint)(0x18), (uint)(c.V1));
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(3, c.SP + (uint)(0x18), c.V1); }
                                    // sw $a2, 0x30($sp)
                                    memory.WriteU32(c.SP + (uint)(0x30), (uint)(c.A2));
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.SP + (uint)(0x30), c.A2); }
                                    // sw $s1, 0x20($sp)
                                    memory.WriteU32(c.SP + (uint)(0x20), (uint)(c.S1));
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(17, c.SP + (uint)(0x20), c.S1); }
                                    // sw $s0, 0x28($sp)
                                    memory.WriteU32(c.SP + (uint)(0x28), (uint)(c.S0));
                                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(16, c.SP + (uint)(0x28), c.S0); }
                                }
                            }
                        }
                    }
                    // lw $v0, 0x478($gp)
                    c.V0 = memory.ReadU32(c.GP + (uint)(0x478));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.GP + (uint)(0x478), c.V0); }
                    // addiu $s4, $s4, 0x1
                    __t = c.S4;
                    c.S4 = (uint)(c.S4 + (uint)(0x1));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(20, 20, unchecked((short)0x1), c.S4, __t); }
                    // slt $v0, $s4, $v0
                    __t = c.V0;
                    // V0 tests the incremented index against the count, and the loop repeats while
                    // that next index is still below it. S3 is advanced after the test but before
                    // the branch is taken.
                    c.V0 = (uint)(((int)c.S4 < (int)c.V0) ? 1 : 0);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Slt(2, 20, 2, c.V0, c.S4, __t); }
                    // addiu $s3, $s3, 0xc
                    __t = c.S3;
                    c.S3 = (uint)(c.S3 + (uint)(0xc));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(19, 19, unchecked((short)0xc), c.S3, __t); }
                } while (c.V0 != 0);
            }
            // lw $a2, 0x30($sp)
            c.A2 = memory.ReadU32(c.SP + (uint)(0x30));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x30), c.A2); }
            if (c.A2 == 0) {
                // or $s6, $zero, $zero
                c.S6 = 0;
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(22, 0, c.S6); }
            }
            // lw $v0, 0x338($s5)
            c.V0 = memory.ReadU32(c.S5 + (uint)(0x338));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S5 + (uint)(0x338), c.V0); }
            // V0 ends as -1 on both branches. Only a changed index resets the stored distance at
            // 0x334 to -1 and records the new index.
            if (c.S6 == c.V0) {
                // addiu $v0, $zero, -0x1
                c.V0 = 0xffffffffu;
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(2, c.V0); }
            } else {
                // addiu $v0, $zero, -0x1
                c.V0 = 0xffffffffu;
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(2, c.V0); }
                // sw $v0, 0x334($s5)
                memory.WriteU32(c.S5 + (uint)(0x334), (uint)(c.V0));
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(2, c.S5 + (uint)(0x334), c.V0); }
                // sw $s6, 0x338($s5)
                memory.WriteU32(c.S5 + (uint)(0x338), (uint)(c.S6));
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(22, c.S5 + (uint)(0x338), c.S6); }
            }
            // lw $v0, 0x334($s5)
            c.V0 = memory.ReadU32(c.S5 + (uint)(0x334));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S5 + (uint)(0x334), c.V0); }
            // addiu $s1, $zero, -0x1
            c.S1 = 0xffffffffu;
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(17, c.S1); }
            if (c.V0 == c.S1) {
                // lw $a2, 0x18($sp)
                c.A2 = memory.ReadU32(c.SP + (uint)(0x18));
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x18), c.A2); }
                // sw $a2, 0x334($s5)
                memory.WriteU32(c.S5 + (uint)(0x334), (uint)(c.A2));
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.S5 + (uint)(0x334), c.A2); }
            }
            // or $a0, $fp, $zero
            c.A0 = (uint)(c.FP);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 30, c.A0); }
            // jal 0x800fe2a0
            c.RA = (uint)(0x80132ae0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            // func_800FE2A0 is applied to the best dx, and the result is kept in S0 across the
            // next call.
            func_800FE2A0(c, m);
            // lw $a0, 0x20($sp)
            c.A0 = memory.ReadU32(c.SP + (uint)(0x20));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(4, c.SP + (uint)(0x20), c.A0); }
            // or $s0, $v0, $zero
            c.S0 = (uint)(c.V0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(16, 2, c.S0); }
            // jal 0x800fe2a0
            c.RA = (uint)(0x80132aec);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            func_800FE2A0(c, m);
            // lw $a0, 0x28($sp)
            c.A0 = memory.ReadU32(c.SP + (uint)(0x28));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(4, c.SP + (uint)(0x28), c.A0); }
            // addu $a1, $s0, $v0
            c.A1 = (uint)(c.S0 + c.V0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(5, 16, 2, c.A1, c.S0, c.V0); }
            // jal ratan2
            c.RA = (uint)(0x80132af8);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            // ratan2 receives A0 = best dz and A1 = func_800FE2A0(dx) + func_800FE2A0(dy).
            ratan2(c, m);
            // lw $a1, 0x20($sp)
            c.A1 = memory.ReadU32(c.SP + (uint)(0x20));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(5, c.SP + (uint)(0x20), c.A1); }
            // or $a0, $fp, $zero
            c.A0 = (uint)(c.FP);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 30, c.A0); }
            // subu $v0, $zero, $v0
            __t = c.V0;
            // The first angle is negated and stored as the low 16 bits at sp+0x10. The next
            // halfword at sp+0x12 is set to 0.
            c.V0 = (uint)(0 - c.V0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(2, 0, 2, c.V0, 0u, __t); }
            // sh $v0, 0x10($sp)
            memory.WriteU16(c.SP + (uint)(0x10), (ushort)(c.V0));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sh(2, c.SP + (uint)(0x10), c.V0); }
            // sh $zero, 0x12($sp)
            memory.WriteU16(c.SP + (uint)(0x12), (ushort)(0));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sh(0, c.SP + (uint)(0x12), (uint)(0)); }
            // jal ratan2
            c.RA = (uint)(0x80132b10);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            // The second ratan2 receives A0 = best dx and A1 = best dy, and its result becomes the
            // third halfword at sp+0x14.
            ratan2(c, m);
            // sh $v0, 0x14($sp)
            memory.WriteU16(c.SP + (uint)(0x14), (ushort)(c.V0));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sh(2, c.SP + (uint)(0x14), c.V0); }
            // lw $v0, 0x334($s5)
            c.V0 = memory.ReadU32(c.S5 + (uint)(0x334));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S5 + (uint)(0x334), c.V0); }
            // lw $a2, 0x18($sp)
            c.A2 = memory.ReadU32(c.SP + (uint)(0x18));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x18), c.A2); }
            // slt $v0, $v0, $a2
            __t = c.V0;
            // V0 = 1 when the stored distance is smaller than the current best, which skips the
            // target block. For example, stored 400 with best 380 runs the block, while stored 400
            // with best 420 skips it and leaves 0x1f0..0x1f8 as they were.
            c.V0 = (uint)(((int)c.V0 < (int)c.A2) ? 1 : 0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Slt(2, 2, 6, c.V0, __t, c.A2); }
            // sll $v1, $s6, 2
            c.V1 = (uint)(c.S6 << 2);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(3, 22, 2, c.V1, c.S6); }
            if (c.V0 == 0) {
                // lui $v0, 0x8019
                c.V0 = 0x80190000u;
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(2, c.V0); }
                // addiu $v0, $v0, -0x4bf4
                __t = c.V0;
                c.V0 = (uint)(c.V0 - 0x4bf4u);
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(2, 2, unchecked((short)-0x4bf4), c.V0, __t); }
                // addu $s0, $v1, $v0
                c.S0 = (uint)(c.V1 + c.V0);
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(16, 3, 2, c.S0, c.V1, c.V0); }
                // lw $v0, 0x0($s0)
                c.V0 = memory.ReadU32(c.S0 + (uint)(0x0));
                if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S0 + (uint)(0x0), c.V0); }
                // A table word of -1 skips the target update, so 0x1f0..0x1f8 keep their previous
                // contents.
                if (c.V0 != c.S1) {
                    // lw $a0, 0x18($sp)
                    c.A0 = memory.ReadU32(c.SP + (uint)(0x18));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(4, c.SP + (uint)(0x18), c.A0); }
                    // jal SquareRoot0
                    c.RA = (uint)(0x80132b54);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
                    // SquareRoot0 is given the best squared distance, and its result in V0 is
                    // copied to A0 as the distance and divisor.
                    SquareRoot0(c, m);
                    // lw $v1, 0x0($s0)
                    c.V1 = memory.ReadU32(c.S0 + (uint)(0x0));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(3, c.S0 + (uint)(0x0), c.V1); }
                    // or $a0, $v0, $zero
                    c.A0 = (uint)(c.V0);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 2, c.A0); }
                    // sll $v1, $v1, 5
                    __t = c.V1;
                    // The radius is the table word times 32, and V1 = distance - radius.
                    c.V1 = (uint)(c.V1 << 5);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(3, 3, 5, c.V1, __t); }
                    // subu $v1, $a0, $v1
                    __t = c.V1;
                    c.V1 = (uint)(c.A0 - c.V1);
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(3, 4, 3, c.V1, c.A0, __t); }
                    // When the distance is within the radius, the target is the table point
                    // itself. The FP shift on the next line is overwritten at once and has no
                    // effect.
                    if ((int)c.V1 <= 0) {
                        // sll $v0, $fp, 12
                        c.V0 = (uint)(c.FP << 12);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(2, 30, 12, c.V0, c.FP); }
                        // sll $v0, $s6, 1
                        c.V0 = (uint)(c.S6 << 1);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(2, 22, 1, c.V0, c.S6); }
                        // addu $v0, $v0, $s6
                        __t = c.V0;
                        c.V0 = (uint)(c.V0 + c.S6);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(2, 2, 22, c.V0, __t, c.S6); }
                        // sll $v0, $v0, 2
                        __t = c.V0;
                        c.V0 = (uint)(c.V0 << 2);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
                        // lui $at, 0x8019
                        c.At = 0x80190000u;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                        // addu $at, $at, $v0
                        __t = c.At;
                        c.At = (uint)(c.At + c.V0);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(1, 1, 2, c.At, __t, c.V0); }
                        // lw $v1, -0x4b28($at)
                        c.V1 = memory.ReadU32(c.At - 0x4b28u);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(3, c.At - 0x4b28u, c.V1); }
                        // sw $v1, 0x1f0($s5)
                        memory.WriteU32(c.S5 + (uint)(0x1f0), (uint)(c.V1));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(3, c.S5 + (uint)(0x1f0), c.V1); }
                        // lui $at, 0x8019
                        c.At = 0x80190000u;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                        // addu $at, $at, $v0
                        __t = c.At;
                        c.At = (uint)(c.At + c.V0);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(1, 1, 2, c.At, __t, c.V0); }
                        // lw $v1, -0x4b24($at)
                        c.V1 = memory.ReadU32(c.At - 0x4b24u);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(3, c.At - 0x4b24u, c.V1); }
                        // sw $v1, 0x1f4($s5)
                        memory.WriteU32(c.S5 + (uint)(0x1f4), (uint)(c.V1));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(3, c.S5 + (uint)(0x1f4), c.V1); }
                        // lui $at, 0x8019
                        c.At = 0x80190000u;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                        // addu $at, $at, $v0
                        __t = c.At;
                        c.At = (uint)(c.At + c.V0);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Add(1, 1, 2, c.At, __t, c.V0); }
                        // lw $v0, -0x4b20($at)
                        c.V0 = memory.ReadU32(c.At - 0x4b20u);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.At - 0x4b20u, c.V0); }
                    } else {
                        // sll $v0, $fp, 12
                        c.V0 = (uint)(c.FP << 12);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(2, 30, 12, c.V0, c.FP); }
                        // div $zero, $v0, $a0
                        {
                            uint numerator = c.V0;
                            uint denominator = c.A0;
                            if (denominator != 0u) {
                                if (numerator == 0x80000000u && denominator == 0xFFFFFFFFu) {
                                    c.LO = 0x80000000u; c.HI = 0u;
                                } else {
                                    c.LO = (uint)((int)numerator / (int)denominator);
                                    c.HI = (uint)((int)numerator % (int)denominator);
                                }
                            }
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, numerator, denominator, true); }
                            if (c.A0 == 0) Bios.Break(c, m);
                            c.At = 0xffffffffu;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(1, c.At); }
                            bool divisorIsMinusOne = c.A0 == c.At;
                            // lui $at, 0x8000
                            c.At = 0x80000000u;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                            if (divisorIsMinusOne && c.V0 == c.At) Bios.Break(c, m);
                        }
                        // mflo $fp
                        c.FP = c.LO;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(30, c.FP, c.LO); }
                        // lw $a2, 0x20($sp)
                        c.A2 = memory.ReadU32(c.SP + (uint)(0x20));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x20), c.A2); }
                        // sll $v0, $a2, 12
                        c.V0 = (uint)(c.A2 << 12);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(2, 6, 12, c.V0, c.A2); }
                        // div $zero, $v0, $a0
                        {
                            uint numerator = c.V0;
                            uint denominator = c.A0;
                            if (denominator != 0u) {
                                if (numerator == 0x80000000u && denominator == 0xFFFFFFFFu) {
                                    c.LO = 0x80000000u; c.HI = 0u;
                                } else {
                                    c.LO = (uint)((int)numerator / (int)denominator);
                                    c.HI = (uint)((int)numerator % (int)denominator);
                                }
                            }
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, numerator, denominator, true); }
                            if (c.A0 == 0) Bios.Break(c, m);
                            c.At = 0xffffffffu;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(1, c.At); }
                            bool divisorIsMinusOne = c.A0 == c.At;
                            // lui $at, 0x8000
                            c.At = 0x80000000u;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                            if (divisorIsMinusOne && c.V0 == c.At) Bios.Break(c, m);
                        }
                        // mflo $a2
                        c.A2 = c.LO;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(6, c.A2, c.LO); }
                        // sw $a2, 0x20($sp)
                        memory.WriteU32(c.SP + (uint)(0x20), (uint)(c.A2));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.SP + (uint)(0x20), c.A2); }
                        // lw $a2, 0x28($sp)
                        c.A2 = memory.ReadU32(c.SP + (uint)(0x28));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x28), c.A2); }
                        // sll $v0, $a2, 12
                        c.V0 = (uint)(c.A2 << 12);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sll(2, 6, 12, c.V0, c.A2); }
                        // div $zero, $v0, $a0
                        {
                            uint numerator = c.V0;
                            uint denominator = c.A0;
                            if (denominator != 0u) {
                                if (numerator == 0x80000000u && denominator == 0xFFFFFFFFu) {
                                    c.LO = 0x80000000u; c.HI = 0u;
                                } else {
                                    c.LO = (uint)((int)numerator / (int)denominator);
                                    c.HI = (uint)((int)numerator % (int)denominator);
                                }
                            }
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, numerator, denominator, true); }
                            if (c.A0 == 0) Bios.Break(c, m);
                            c.At = 0xffffffffu;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(1, c.At); }
                            bool divisorIsMinusOne = c.A0 == c.At;
                            // lui $at, 0x8000
                            c.At = 0x80000000u;
                            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lui(1, c.At); }
                            if (divisorIsMinusOne && c.V0 == c.At) Bios.Break(c, m);
                        }
                        // mflo $a2
                        c.A2 = c.LO;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(6, c.A2, c.LO); }
                        // sw $a2, 0x28($sp)
                        memory.WriteU32(c.SP + (uint)(0x28), (uint)(c.A2));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.SP + (uint)(0x28), c.A2); }
                        // lw $v0, 0x0($s0)
                        c.V0 = memory.ReadU32(c.S0 + (uint)(0x0));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S0 + (uint)(0x0), c.V0); }
                        // mult $fp, $v0
                        c.LO = (uint)((long)(int)c.FP * (long)(int)c.V0);
                        c.HI = (uint)(((ulong)((long)(int)c.FP * (long)(int)c.V0)) >> 32);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mult(30, 2, c.HI, c.LO, c.FP, c.V0, true); }
                        // lw $v0, 0x0($s7)
                        c.V0 = memory.ReadU32(c.S7 + (uint)(0x0));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S7 + (uint)(0x0), c.V0); }
                        // mflo $a2
                        c.A2 = c.LO;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(6, c.A2, c.LO); }
                        // sra $v1, $a2, 7
                        c.V1 = (uint)((int)c.A2 >> 7);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sra(3, 6, 7, c.V1, c.A2); }
                        // subu $v0, $v0, $v1
                        __t = c.V0;
                        // Subtracting the offset moves the target one radius from the position
                        // toward the table point.
                        c.V0 = (uint)(c.V0 - c.V1);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, __t, c.V1); }
                        // sw $v0, 0x1f0($s5)
                        memory.WriteU32(c.S5 + (uint)(0x1f0), (uint)(c.V0));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(2, c.S5 + (uint)(0x1f0), c.V0); }
                        // lw $v0, 0x0($s0)
                        c.V0 = memory.ReadU32(c.S0 + (uint)(0x0));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S0 + (uint)(0x0), c.V0); }
                        // lw $a2, 0x20($sp)
                        c.A2 = memory.ReadU32(c.SP + (uint)(0x20));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x20), c.A2); }
                        // mult $a2, $v0
                        c.LO = (uint)((long)(int)c.A2 * (long)(int)c.V0);
                        c.HI = (uint)(((ulong)((long)(int)c.A2 * (long)(int)c.V0)) >> 32);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true); }
                        // lw $v0, 0x4($s7)
                        c.V0 = memory.ReadU32(c.S7 + (uint)(0x4));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S7 + (uint)(0x4), c.V0); }
                        // mflo $a2
                        c.A2 = c.LO;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(6, c.A2, c.LO); }
                        // sra $v1, $a2, 7
                        c.V1 = (uint)((int)c.A2 >> 7);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sra(3, 6, 7, c.V1, c.A2); }
                        // subu $v0, $v0, $v1
                        __t = c.V0;
                        c.V0 = (uint)(c.V0 - c.V1);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, __t, c.V1); }
                        // sw $v0, 0x1f4($s5)
                        memory.WriteU32(c.S5 + (uint)(0x1f4), (uint)(c.V0));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(2, c.S5 + (uint)(0x1f4), c.V0); }
                        // lw $v0, 0x0($s0)
                        c.V0 = memory.ReadU32(c.S0 + (uint)(0x0));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S0 + (uint)(0x0), c.V0); }
                        // lw $a2, 0x28($sp)
                        c.A2 = memory.ReadU32(c.SP + (uint)(0x28));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x28), c.A2); }
                        // mult $a2, $v0
                        c.LO = (uint)((long)(int)c.A2 * (long)(int)c.V0);
                        c.HI = (uint)(((ulong)((long)(int)c.A2 * (long)(int)c.V0)) >> 32);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mult(6, 2, c.HI, c.LO, c.A2, c.V0, true); }
                        // lw $v0, 0x8($s7)
                        c.V0 = memory.ReadU32(c.S7 + (uint)(0x8));
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(2, c.S7 + (uint)(0x8), c.V0); }
                        // mflo $a2
                        c.A2 = c.LO;
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Mflo(6, c.A2, c.LO); }
                        // sra $v1, $a2, 7
                        c.V1 = (uint)((int)c.A2 >> 7);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sra(3, 6, 7, c.V1, c.A2); }
                        // subu $v0, $v0, $v1
                        __t = c.V0;
                        c.V0 = (uint)(c.V0 - c.V1);
                        if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sub(2, 2, 3, c.V0, __t, c.V1); }
                    }
                    // sw $v0, 0x1f8($s5)
                    memory.WriteU32(c.S5 + (uint)(0x1f8), (uint)(c.V0));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(2, c.S5 + (uint)(0x1f8), c.V0); }
                    // lw $a2, 0x18($sp)
                    c.A2 = memory.ReadU32(c.SP + (uint)(0x18));
                    if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(6, c.SP + (uint)(0x18), c.A2); }
                }
            }
            // sw $a2, 0x334($s5)
            memory.WriteU32(c.S5 + (uint)(0x334), (uint)(c.A2));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Sw(6, c.S5 + (uint)(0x334), c.A2); }
            // lw $a1, 0x33c($s5)
            c.A1 = memory.ReadU32(c.S5 + (uint)(0x33c));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(5, c.S5 + (uint)(0x33c), c.A1); }
            // addiu $a0, $sp, 0x10
            c.A0 = (uint)(c.SP + (uint)(0x10));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(4, 29, unchecked((short)0x10), c.A0, c.SP); }
            // jal 0x800f9d24
            c.RA = (uint)(0x80132ce0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            func_800F9D24(c, m);
            // lw $a1, 0x33c($s5)
            c.A1 = memory.ReadU32(c.S5 + (uint)(0x33c));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(5, c.S5 + (uint)(0x33c), c.A1); }
            // addiu $s0, $s5, 0x1f0
            c.S0 = (uint)(c.S5 + (uint)(0x1f0));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(16, 21, unchecked((short)0x1f0), c.S0, c.S5); }
            // or $a0, $s0, $zero
            c.A0 = (uint)(c.S0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 16, c.A0); }
            // jal 0x800f9d74
            c.RA = (uint)(0x80132cf0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            // Both remaining calls receive the target point at object+0x1f0 and the 0x33c word.
            func_800F9D74(c, m);
            // lw $a1, 0x33c($s5)
            c.A1 = memory.ReadU32(c.S5 + (uint)(0x33c));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(5, c.S5 + (uint)(0x33c), c.A1); }
            // or $a0, $s0, $zero
            c.A0 = (uint)(c.S0);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Move(4, 16, c.A0); }
            // jal 0x800f9c08
            c.RA = (uint)(0x80132cfc);
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Const(31, c.RA); }
            func_800F9C08(c, m);
            // lw $ra, 0x64($sp)
            c.RA = memory.ReadU32(c.SP + (uint)(0x64));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(31, c.SP + (uint)(0x64), c.RA); }
            // lw $fp, 0x60($sp)
            c.FP = memory.ReadU32(c.SP + (uint)(0x60));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(30, c.SP + (uint)(0x60), c.FP); }
            // lw $s7, 0x5c($sp)
            c.S7 = memory.ReadU32(c.SP + (uint)(0x5c));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(23, c.SP + (uint)(0x5c), c.S7); }
            // lw $s6, 0x58($sp)
            c.S6 = memory.ReadU32(c.SP + (uint)(0x58));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(22, c.SP + (uint)(0x58), c.S6); }
            // lw $s5, 0x54($sp)
            c.S5 = memory.ReadU32(c.SP + (uint)(0x54));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(21, c.SP + (uint)(0x54), c.S5); }
            // lw $s4, 0x50($sp)
            c.S4 = memory.ReadU32(c.SP + (uint)(0x50));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(20, c.SP + (uint)(0x50), c.S4); }
            // lw $s3, 0x4c($sp)
            c.S3 = memory.ReadU32(c.SP + (uint)(0x4c));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(19, c.SP + (uint)(0x4c), c.S3); }
            // lw $s2, 0x48($sp)
            c.S2 = memory.ReadU32(c.SP + (uint)(0x48));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(18, c.SP + (uint)(0x48), c.S2); }
            // lw $s1, 0x44($sp)
            c.S1 = memory.ReadU32(c.SP + (uint)(0x44));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(17, c.SP + (uint)(0x44), c.S1); }
            // lw $s0, 0x40($sp)
            c.S0 = memory.ReadU32(c.SP + (uint)(0x40));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Lw(16, c.SP + (uint)(0x40), c.S0); }
            // jr $ra
            // addiu $sp, $sp, 0x68
            __t = c.SP;
            // In MIPS this add sits in the jump's delay slot, so it runs before the return. It
            // releases the 0x68 bytes reserved at entry.
            c.SP = (uint)(c.SP + (uint)(0x68));
            if (Pgxp.Pgxp.CpuTracking) { Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)0x68), c.SP, __t); }
            // Nothing is returned in V0 that this routine sets deliberately; all results are in
            // object memory.
            return;
        }
    }
}
