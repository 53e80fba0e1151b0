/*
 * Moves a one-byte index, kept at offset 7 of a record, modulo a count byte at offset 6 of that
 * record, in one of three ways chosen by the word at offset 0x10 of the structure passed in A0.
 * The record address comes from func_8014F330, called with the word at offset 0xC, and work goes
 * on only when the record's first byte is 9. Mode 0 steps by the signed word at offset 0x14, mode
 * 1 sets the index to that word modulo the count, and mode 2 steps by the V0 result of
 * func_8010413C. When a callback address is stored at offset 0x18, modes 0 and 2 keep stepping
 * until the callback, given the new index in A0, returns nonzero, while mode 1 asks it once and
 * leaves the index alone on zero. S0, S1 and RA are saved in a 32-byte stack frame and restored at
 * the one shared exit.
 */
namespace Recompiled {
    public static partial class Jet_Moto_main {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8014E5F8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            // The direct cast requires m to be a PSMemory; any other IMemory implementation throws
            // InvalidCastException here.
            RecompOne.Runtime.Memory.PSMemory α0 = (RecompOne.Runtime.Memory.PSMemory)m;
            // Records entry under the routine's own address; the Block calls at the two loop heads
            // record each pass the same way.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014E5F8);
            var old_sp = c.SP;
            // Each emulated operation is followed by a matching PgxpCpu call while
            // Pgxp.CpuTracking is on, so the tracker sees the same register and memory effects;
            // the numbers passed are MIPS register indices (29 is SP, 31 is RA, 17 is S1, 16 is
            // S0, 4 is A0, 2 is V0, 3 is V1).
            c.SP = c.SP - 32;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-32, c.SP, old_sp);}
            α0.WriteU32(c.SP + 20, c.S1);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);}
            // S1 keeps the argument structure for the whole routine because A0 is overwritten by
            // every call and load below.
            c.S1 = c.A0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1);}
            α0.WriteU32(c.SP + 24, c.RA);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24, c.RA);}
            α0.WriteU32(c.SP + 16, c.S0);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);}
            var reg_addr_1 = c.S1 + 0xC;
            c.A0 = α0.ReadU32(reg_addr_1);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, reg_addr_1, c.A0);}
            // RA is set to the emulated return address before each direct call so the callee sees
            // the same link value as on the real CPU.
            c.RA = 0x8014E618;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
            // Takes the word at offset 0xC in A0 and returns the record address in V0, which then
            // serves as the record pointer for the rest of the routine.
            func_8014F330(c, m);
            c.A0 = c.V0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);}
            c.V0 = α0.ReadU8(c.A0);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);}
            uint reg_rhs_32 = 0;
            c.V1 = 9;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 9, c.V1, reg_rhs_32);}
            var old_c_V0 = c.V0;
            c.V0 = c.V0 & 255;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)255, c.V0, old_c_V0);}
            // A record whose first byte is not 9 is left untouched and the routine returns at
            // once.
            if (c.V0 != c.V1) {goto L_8014E6D4;}
            var reg_addr_2 = c.S1 + 0x10;
            c.V1 = α0.ReadU32(reg_addr_2);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, reg_addr_2, c.V1);}
            uint reg_rhs_45 = 0;
            c.V0 = 1;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, reg_rhs_45);}
            // Mode 1 jumps ahead; S0 must already hold the record there, so it is set on both
            // branches.
            if (c.V1 != c.V0) {goto L_8014E698;}
            c.S0 = c.A0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);}
            goto L_8014E7F4;
            L_8014E698:
            c.S0 = c.A0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);}
            uint reg_lhs_68 = c.V1;
            // Signed compare, so a negative mode takes this branch and then exits at the next test
            // because it is nonzero.
            c.V0 = (int)c.V1 < 2 ? 1u : 0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 2, c.V0, reg_lhs_68);}
            if (c.V0 == 0) {goto L_8014E6AC;}
            if (c.V1 != 0) {goto L_8014E6D4;}
            goto L_8014E6BC;
            L_8014E6AC:
            uint reg_rhs_63 = 0;
            c.V0 = 2;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, reg_rhs_63);}
            // Any mode above 2 returns without change.
            if (c.V1 != c.V0) {goto L_8014E6D4;}
            goto L_8014E7AC;
            L_8014E6BC:
            c.A1 = α0.ReadU8(c.S0 + 0x7);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);}
            c.V0 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);}
            var reg_addr_6 = c.S1 + 0x14;
            c.V1 = α0.ReadU32(reg_addr_6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, reg_addr_6, c.V1);}
            c.A0 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);}
            var old_c_V0_75 = c.V0;
            uint reg_rhs_74 = c.A1;
            c.V0 = c.V0 + c.A1;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, old_c_V0_75, reg_rhs_74);}
            var old_c_V0_78 = c.V0;
            uint reg_rhs_79 = c.V1;
            // Dividend is count + index + step. Example: count 5, index 4, step 1 gives 10,
            // remainder 0, so the index wraps to 0; step -1 from index 0 gives 4. Adding the count
            // first keeps the dividend non-negative for any step not below minus the count.
            c.V0 = old_c_V0_78 + c.V1;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, old_c_V0_78, reg_rhs_79);}
            uint reg_lhs_98 = c.V0;
            var reg_rhs_99 = c.A0;
            // Signed divide done as the CPU does it: a zero divisor leaves LO and HI unchanged,
            // and 0x80000000 divided by -1 gives LO 0x80000000 and HI 0 instead of the .NET
            // overflow exception. Only HI, the remainder, is used afterwards.
            if (reg_rhs_99 != 0) { if (reg_lhs_98 == 0x80000000 && reg_rhs_99 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; } else { c.LO = (uint)((int)reg_lhs_98 / (int)reg_rhs_99); c.HI = (uint)((int)reg_lhs_98 % (int)reg_rhs_99); } }if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, reg_lhs_98, reg_rhs_99, true);}
            // A zero divisor, here a count of 0, is handed to Bios.Break after the division was
            // skipped; the At checks that follow send 0x80000000 divided by -1 to the same trap.
            if (c.A0 == 0) {Bios.Break(c, m);}            c.At = 0xFFFFFFFF;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);}
            if (c.A0 != c.At) {c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}goto L_8014E6F4;}
            c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}
            if (c.V0 == c.At) {Bios.Break(c, m);}            L_8014E6F4:
            c.V1 = c.HI;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(3, c.V1, c.HI);}
            // Only the low byte of the remainder is stored as the new index.
            α0.WriteU8(c.S0 + 0x7, (byte)(c.V1));if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x7, c.V1);}
            var reg_addr_26 = c.S1 + 0x18;
            c.V0 = α0.ReadU32(reg_addr_26);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_26, c.V0);}
            // Without a callback, mode 0 takes exactly one step and returns.
            if (c.V0 == 0) {goto L_8014E6D4;}
            L_8014E6CC:
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014E6CC);
            // Pending interrupts are serviced on every pass because this loop has no counter; its
            // only exit in this method is a nonzero callback result.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = α0.ReadU8(c.S0 + 0x7);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);}
            var reg_addr_29 = c.S1 + 0x18;
            // The callback address is reloaded on each pass rather than kept in a register.
            c.V0 = α0.ReadU32(reg_addr_29);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_29, c.V0);}
            c.RA = 0x8014E6E0;
            // Jumps to the address in V0 with the current index in A0; the callback's answer comes
            // back in V0.
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            // A nonzero answer accepts the current index and ends the routine; zero means take
            // another step with the same signed amount.
            if (c.V0 != 0) {goto L_8014E6D4;}
            c.A1 = α0.ReadU8(c.S0 + 0x7);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);}
            c.V0 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);}
            var reg_addr_36 = c.S1 + 0x14;
            c.V1 = α0.ReadU32(reg_addr_36);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, reg_addr_36, c.V1);}
            c.A0 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);}
            var old_c_V0_149 = c.V0;
            uint reg_rhs_150 = c.A1;
            c.V0 = c.V0 + c.A1;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 5, c.V0, old_c_V0_149, reg_rhs_150);}
            var old_c_V0_153 = c.V0;
            uint reg_rhs_154 = c.V1;
            c.V0 = old_c_V0_153 + c.V1;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, old_c_V0_153, reg_rhs_154);}
            uint reg_lhs_173 = c.V0;
            var reg_rhs_174 = c.A0;
            // Same divide and trap handling as the first step, with the same count and step
            // re-read from memory.
            if (reg_rhs_174 != 0) { if (reg_lhs_173 == 0x80000000 && reg_rhs_174 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; } else { c.LO = (uint)((int)reg_lhs_173 / (int)reg_rhs_174); c.HI = (uint)((int)reg_lhs_173 % (int)reg_rhs_174); } }if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 4, c.HI, c.LO, reg_lhs_173, reg_rhs_174, true);}
            if (c.A0 == 0) {Bios.Break(c, m);}            c.At = 0xFFFFFFFF;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);}
            if (c.A0 != c.At) {c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}goto L_8014E7D0;}
            c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}
            if (c.V0 == c.At) {Bios.Break(c, m);}            L_8014E7D0:
            c.V1 = c.HI;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(3, c.V1, c.HI);}
            α0.WriteU8(c.S0 + 0x7, (byte)(c.V1));if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x7, c.V1);}
            // Back to the loop head to offer the new index to the callback.
            goto L_8014E6CC;
            L_8014E7F4:
            var reg_addr_206 = c.S1 + 0x18;
            c.V0 = α0.ReadU32(reg_addr_206);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_206, c.V0);}
            // With no callback, mode 1 goes straight to storing the reduced value.
            if (c.V0 == 0) {goto L_8014E834;}
            var reg_addr_211 = c.S1 + 0x18;
            c.V0 = α0.ReadU32(reg_addr_211);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_211, c.V0);}
            var reg_addr_213 = c.S1 + 0x14;
            // The callback in mode 1 receives the raw word from offset 0x14, not the reduced
            // index.
            c.A0 = α0.ReadU32(reg_addr_213);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, reg_addr_213, c.A0);}
            c.RA = 0x8014E75C;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            // A zero answer leaves the index unchanged and returns.
            if (c.V0 == 0) {goto L_8014E6D4;}
            L_8014E834:
            c.V1 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);}
            var reg_addr_217 = c.S1 + 0x14;
            c.V0 = α0.ReadU32(reg_addr_217);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_217, c.V0);}
            uint reg_lhs_218 = c.V0;
            var reg_rhs_219 = c.V1;
            // Here the dividend is the word from offset 0x14 itself, with no count added, and the
            // divisor is the count.
            if (reg_rhs_219 != 0) { if (reg_lhs_218 == 0x80000000 && reg_rhs_219 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; } else { c.LO = (uint)((int)reg_lhs_218 / (int)reg_rhs_219); c.HI = (uint)((int)reg_lhs_218 % (int)reg_rhs_219); } }if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 3, c.HI, c.LO, reg_lhs_218, reg_rhs_219, true);}
            if (c.V1 == 0) {Bios.Break(c, m);}            c.At = 0xFFFFFFFF;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);}
            if (c.V1 != c.At) {c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}goto L_8014E87C;}
            c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}
            if (c.V0 == c.At) {Bios.Break(c, m);}            L_8014E87C:
            c.V1 = c.HI;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(3, c.V1, c.HI);}
            // Example: a word of 12 with count 5 stores index 2.
            α0.WriteU8(c.S0 + 0x7, (byte)(c.V1));if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x7, c.V1);}
            goto L_8014E6D4;
            L_8014E7AC:
            c.RA = 0x8014E7B4;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
            // Mode 2. The V0 result of func_8010413C becomes the step.
            func_8010413C(c, m);
            c.V1 = α0.ReadU8(c.S0 + 0x7);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);}
            c.A0 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);}
            var old_c_V1 = c.V1;
            uint reg_rhs_240 = c.V0;
            // The step is added to the current index without adding the count first. Example:
            // index 3, step 4, count 5 gives 7, remainder 2.
            c.V1 = c.V1 + c.V0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, old_c_V1, reg_rhs_240);}
            uint reg_lhs_253 = c.V1;
            var reg_rhs_254 = c.A0;
            if (reg_rhs_254 != 0) { if (reg_lhs_253 == 0x80000000 && reg_rhs_254 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; } else { c.LO = (uint)((int)reg_lhs_253 / (int)reg_rhs_254); c.HI = (uint)((int)reg_lhs_253 % (int)reg_rhs_254); } }if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Div(3, 4, c.HI, c.LO, reg_lhs_253, reg_rhs_254, true);}
            if (c.A0 == 0) {Bios.Break(c, m);}            c.At = 0xFFFFFFFF;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);}
            if (c.A0 != c.At) {c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}goto L_8014E7E8;}
            c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}
            if (c.V1 == c.At) {Bios.Break(c, m);}            L_8014E7E8:
            c.V0 = c.HI;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(2, c.V0, c.HI);}
            // The stored byte is the low byte of the remainder, as in the other modes.
            α0.WriteU8(c.S0 + 0x7, (byte)(c.V0));if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x7, c.V0);}
            var reg_addr_282 = c.S1 + 0x18;
            c.V0 = α0.ReadU32(reg_addr_282);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_282, c.V0);}
            // Without a callback, mode 2 takes exactly one step and returns.
            if (c.V0 == 0) {goto L_8014E6D4;}
            L_8014E804:
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014E804);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = α0.ReadU8(c.S0 + 0x7);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);}
            var reg_addr_286 = c.S1 + 0x18;
            c.V0 = α0.ReadU32(reg_addr_286);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, reg_addr_286, c.V0);}
            c.RA = 0x8014E818;
            // Offers the index to the callback as in mode 0; nonzero ends the routine.
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            if (c.V0 != 0) {goto L_8014E6D4;}
            c.RA = 0x8014E828;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);}
            // Each rejected index triggers a fresh call to func_8010413C, so the step can differ
            // on every pass, unlike mode 0 where it is re-read from offset 0x14.
            func_8010413C(c, m);
            c.V1 = α0.ReadU8(c.S0 + 0x7);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);}
            c.A0 = α0.ReadU8(c.S0 + 0x6);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);}
            var old_c_V1_302 = c.V1;
            uint reg_rhs_303 = c.V0;
            c.V1 = c.V1 + c.V0;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, old_c_V1_302, reg_rhs_303);}
            uint reg_lhs_316 = c.V1;
            var reg_rhs_317 = c.A0;
            if (reg_rhs_317 != 0) { if (reg_lhs_316 == 0x80000000 && reg_rhs_317 == 0xFFFFFFFF) { c.LO = 0x80000000; c.HI = 0; } else { c.LO = (uint)((int)reg_lhs_316 / (int)reg_rhs_317); c.HI = (uint)((int)reg_lhs_316 % (int)reg_rhs_317); } }if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Div(3, 4, c.HI, c.LO, reg_lhs_316, reg_rhs_317, true);}
            if (c.A0 == 0) {Bios.Break(c, m);}            c.At = 0xFFFFFFFF;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);}
            if (c.A0 != c.At) {c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}goto L_8014E9CC;}
            c.At = 0x80000000;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);}
            if (c.V1 == c.At) {Bios.Break(c, m);}            L_8014E9CC:
            c.V0 = c.HI;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(2, c.V0, c.HI);}
            α0.WriteU8(c.S0 + 0x7, (byte)(c.V0));if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.S0 + 0x7, c.V0);}
            // Back to the loop head; as in mode 0, only a nonzero callback result leaves this
            // loop.
            goto L_8014E804;
            L_8014E6D4:
            var reg_addr_359 = c.SP + 24;
            // Single exit for every path: the saved registers are reloaded from the frame before
            // SP is released.
            c.RA = α0.ReadU32(reg_addr_359);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, reg_addr_359, c.RA);}
            var reg_addr_362 = c.SP + 20;
            c.S1 = α0.ReadU32(reg_addr_362);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, reg_addr_362, c.S1);}
            var reg_addr_365 = c.SP + 16;
            c.S0 = α0.ReadU32(reg_addr_365);if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, reg_addr_365, c.S0);}
            var old_sp_369 = c.SP;
            // Releases the 32-byte frame, matching the subtraction made on entry.
            c.SP = c.SP + 32;if(RecompOne.Runtime.Pgxp.Pgxp.CpuTracking){RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 32, c.SP, old_sp_369);}
            return;
        }
    }
}
