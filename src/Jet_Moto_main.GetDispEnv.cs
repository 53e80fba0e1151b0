/*
 * Builds small command packets, and fills one caller buffer, by working on an emulated CPU
 * register file. Each method takes its arguments in A0–A3, and SetDrawMode also reads one from the
 * stack; results come back in V0. Where a method calls out, it saves S0, S1 and RA in a frame
 * carved from SP in PSMemory and restores them before returning. Most setters write the byte 2 at
 * packet offset 3, then fill the words at +4 and +8 with helper results, built values or zero.
 * When Pgxp.CpuTracking is on, every register and memory step is mirrored to PgxpCpu using MIPS
 * register numbers, so each mirror call must stay paired with the step it follows.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Saves S0 and RA, keeps the caller's A0 in S0 and calls func_800EA0B0 with A0 unchanged,
        /// A1 = 0x8016BC0C and A2 = 20. It then returns the caller's A0 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetDispEnv(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            // Records entry to this routine under the address 0x800E8424 before any register or
            // memory step runs.
            ExecutionTrace.Enter(0x800E8424);
            uint ___old_sp = c.SP;
            // Reserves a 24-byte frame: S0 goes at SP+16 and RA at SP+20, and both are reloaded
            // before SP is put back.
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, ___old_sp);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 is preserved across the call, so the caller's A0 is parked here to be returned
            // afterwards.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.A1 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint ___old_A1 = c.A1;
            // 0x80170000 - 0x43F4 gives 0x8016BC0C, the fixed second argument; the -17396 in the
            // mirror call is the same offset.
            c.A1 -= 0x43F4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-17396, c.A1, ___old_A1);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            // The temporary is reused as the source value of the ORI from R0 below, which is why
            // it is set to 0.
            ___old_A1 = 0;
            c.A2 = 0x14;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)20, c.A2, ___old_A1);
            // RA was already saved at SP+20, so overwriting it with the return address does not
            // lose the caller's RA.
            c.RA = 0x800E8444;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800EA0B0(c, m);
            // V0 gets the pointer the caller passed in A0, not whatever func_800EA0B0 left in V0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            ___old_A1 = c.SP + 20;
            c.RA = mem.ReadU32(___old_A1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___old_A1, c.RA);
            ___old_A1 = c.SP + 16;
            c.S0 = mem.ReadU32(___old_A1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___old_A1, c.S0);
            ___old_A1 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, ___old_A1);
        }
        /// <summary>
        /// Loads a pointer from 0x8016BB98 (0x80170000 - 0x4468), reads the word at that pointer +
        /// 0x38 and calls it. It returns only bit 31 of the result in V0, as 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetODE(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E845C);
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // The address is formed in the temporary so that V0 can take the loaded value
            // directly, and the same temporary feeds the mirror call.
            uint ___old_V0 = c.V0 - 0x4468;
            c.V0 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___old_V0, c.V0);
            uint ___old_sp = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, ___old_sp);
            // No S register is used here, so only RA is saved, at SP+16 of the 24-byte frame.
            mem.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            ___old_V0 = c.V0 + 0x38;
            c.V0 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___old_V0, c.V0);
            c.RA = 0x800E847C;
            // The call target comes from memory rather than being a fixed method, so it goes
            // through Dispatcher.Call instead of a direct call.
            Dispatcher.Call(c, m, c.V0);
            ___old_V0 = c.V0;
            // A logical shift by 31 keeps only the top bit: a result of 0x80000000 or higher gives
            // 1, and anything lower gives 0.
            c.V0 = c.V0 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(2, 2, 31, c.V0, ___old_V0);
            ___old_V0 = c.SP + 16;
            c.RA = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___old_V0, c.RA);
            ___old_V0 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, ___old_V0);
        }
        /// <summary>
        /// Builds a packet at A0 from the pointer in A1. It puts the byte 2 at +3, the word
        /// func_800E8AF4 returns for A1 at +4, and zero at +8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTexWindow(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8490);
            uint ___old_sp = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, ___old_sp);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // The packet pointer moves to S0 so it survives the helper call, and A1 then shifts
            // into A0 as the helper's first argument.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            uint ___old_V0 = 0;
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, ___old_V0);
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            // Only the byte at +3 is written, so bytes 0–2 of the first word are left as they
            // were. The value 2 equals the count of words stored at +4 and +8.
            mem.WriteU8(c.S0 + 3, (byte)c.V0);
            // Byte stores carry no tracked value, so the mirror is told this memory is no longer
            // known instead.
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3, c.V0);
            c.RA = 0x800E84B0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800E8AF4(c, m);
            mem.WriteU32(c.S0 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4, c.V0);
            // The second word is cleared, so only the word at +4 carries the helper's result.
            mem.WriteU32(c.S0 + 8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8, 0);
            ___old_V0 = c.SP + 20;
            c.RA = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___old_V0, c.RA);
            ___old_V0 = c.SP + 16;
            c.S0 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___old_V0, c.S0);
            ___old_V0 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, ___old_V0);
        }
        /// <summary>
        /// Builds a packet at A0 from four halfwords h0..h3 at A1+0, +2, +4 and +6. Word +4 gets
        /// func_800E8914(h0, h1) and word +8 gets func_800E89E0(h0 + h2 - 1, h1 + h3 - 1).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawArea(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E84CC);
            uint ___old_sp = c.SP;
            // The 32-byte frame holds S0 at SP+16, S1 at SP+20 and RA at SP+24. Two S registers
            // are needed because both the packet pointer and the halfword pointer must survive two
            // calls.
            c.SP -= 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, ___old_sp);
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            uint ___old_V0 = 0;
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, ___old_V0);
            mem.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            mem.WriteU8(c.S1 + 3, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 3, c.V0);
            ___old_V0 = c.S0;
            // The first pair is read sign-extended, so halfwords from 0x8000 up arrive as negative
            // numbers.
            c.A0 = (uint)(short)mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, ___old_V0, c.A0);
            ___old_V0 = c.S0 + 2;
            c.A1 = (uint)(short)mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, ___old_V0, c.A1);
            c.RA = 0x800E84FC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800E8914(c, m);
            mem.WriteU32(c.S1 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 4, c.V0);
            ___old_V0 = c.S0;
            // These halfwords are read zero-extended, but the shift pairs below keep only the low
            // 16 bits of each sum and sign-extend them. The results therefore match what signed
            // reads would give.
            c.A0 = mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, ___old_V0, c.A0);
            ___old_V0 = c.S0 + 4;
            c.V0 = mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___old_V0, c.V0);
            ___old_V0 = c.S0 + 2;
            c.A1 = mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, ___old_V0, c.A1);
            ___old_V0 = c.A0;
            uint ___old_s1 = c.V0;
            c.A0 = ___old_V0 + ___old_s1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, ___old_V0, ___old_s1);
            ___old_V0 = c.A0;
            // Subtracting 1 makes the far corner inclusive: h0 = 0 and h2 = 320 give 319, and h1 =
            // 240 and h3 = 240 give 479.
            c.A0 = c.A0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)-1, c.A0, ___old_V0);
            ___old_V0 = c.A0;
            c.A0 = c.A0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, ___old_V0);
            ___old_V0 = c.S0 + 6;
            c.V0 = mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, ___old_V0, c.V0);
            ___old_V0 = c.A0;
            // Shifting left 16 and then arithmetically right 16 wraps the value into signed 16-bit
            // range. For example 0x7FFF + 2 - 1 = 0x8000 becomes -32768.
            c.A0 = (uint)((int)c.A0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, ___old_V0);
            ___old_V0 = c.A1;
            ___old_s1 = c.V0;
            c.A1 = ___old_V0 + ___old_s1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 2, c.A1, ___old_V0, ___old_s1);
            ___old_V0 = c.A1;
            c.A1 = c.A1 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)-1, c.A1, ___old_V0);
            ___old_V0 = c.A1;
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, ___old_V0);
            ___old_V0 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, ___old_V0);
            c.RA = 0x800E8534;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800E89E0(c, m);
            // The second helper's result fills +8; the byte at +3 was already set before either
            // call.
            mem.WriteU32(c.S1 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1 + 8, c.V0);
            ___old_V0 = c.SP + 24;
            c.RA = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___old_V0, c.RA);
            ___old_V0 = c.SP + 20;
            c.S1 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ___old_V0, c.S1);
            ___old_V0 = c.SP + 16;
            c.S0 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___old_V0, c.S0);
            ___old_V0 = c.SP;
            c.SP += 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, ___old_V0);
        }
        /// <summary>
        /// Builds a packet at A0 from two signed halfwords at A1. Word +4 gets func_800E8AAC of
        /// those two values, and +8 is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawOffset(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8550);
            uint ___old_sp = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, ___old_sp);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            uint ___old_V0 = 0;
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, ___old_V0);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            mem.WriteU8(c.S0 + 3, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3, c.V0);
            ___old_V0 = c.A1;
            c.A0 = (uint)(short)mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, ___old_V0, c.A0);
            // The address is taken from A1 before the load below overwrites A1, so the second
            // halfword still comes from A1 + 2.
            ___old_V0 = c.A1 + 2;
            c.A1 = (uint)(short)mem.ReadU16(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, ___old_V0, c.A1);
            c.RA = 0x800E8578;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800E8AAC(c, m);
            mem.WriteU32(c.S0 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4, c.V0);
            mem.WriteU32(c.S0 + 8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 8, 0);
            ___old_V0 = c.SP + 20;
            c.RA = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___old_V0, c.RA);
            ___old_V0 = c.SP + 16;
            c.S0 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___old_V0, c.S0);
            ___old_V0 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, ___old_V0);
        }
        /// <summary>
        /// Fills a packet at A0 with no calls and no stack frame. It writes 2 at +3, then
        /// 0xE6000000 at +4 with bit 1 set when A1 is non-zero and bit 0 set when A2 is non-zero,
        /// and zero at +8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetPriority(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E8594);
            uint ___old_V0 = 0;
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, ___old_V0);
            mem.WriteU8(c.A0 + 3, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
            uint ___old_V1;
            // Both branches load the same upper half, and only the non-zero case ORs in 2, so any
            // non-zero A1 acts the same.
            if (c.A1 == 0) {
                c.V1 = 0xE6000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            }
            else {
                c.V1 = 0xE6000000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                ___old_V1 = c.V1;
                c.V1 |= 0x0002;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, (ushort)2, c.V1, ___old_V1);
            }
            ___old_V0 = 0;
            uint ___old_a2 = c.A2;
            // An unsigned 0 < A2 test turns any non-zero A2 into 1. For example, A1 = 5 and A2 = 7
            // give 0xE6000003, while A1 = 0 and A2 = 0 give 0xE6000000.
            c.V0 = (uint)(___old_V0 < ___old_a2 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 6, c.V0, ___old_V0, ___old_a2);
            ___old_V1 = c.V1;
            ___old_a2 = c.V0;
            c.V0 = ___old_V1 | ___old_a2;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 3, 2, c.V0, ___old_V1, ___old_a2);
            mem.WriteU32(c.A0 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 4, c.V0);
            mem.WriteU32(c.A0 + 8, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 8, 0);
        }
        /// <summary>
        /// Builds a packet at A0 from four more arguments. Word +4 gets func_800E88B8 called with
        /// the original A1, the original A2 and A3 masked to 16 bits. Word +8 gets func_800E8AF4 of
        /// the fifth argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawMode(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E85BC);
            uint ___old_V0;
            uint ___old_s1;
            uint ___old_sp = c.SP;
            c.SP -= 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, ___old_sp);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.A0 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            ___old_V0 = 0;
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, ___old_V0);
            c.A1 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
            // S1 is saved before being reused for the fifth argument, which has to outlive the
            // first helper call.
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // With SP already lowered by 32, SP+48 is the caller's SP+16, the stack slot that
            // holds the fifth argument under the MIPS calling convention.
            ___old_s1 = c.SP + 48;
            c.S1 = mem.ReadU32(___old_s1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ___old_s1, c.S1);
            ___old_V0 = c.A3;
            // Only the low 16 bits of A3 are passed on as the third argument: 0x12345678 becomes
            // 0x5678, while A3 itself is left as it was.
            c.A2 = ___old_V0 & 0xFFFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 7, (ushort)65535, c.A2, ___old_V0);
            mem.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            mem.WriteU8(c.S0 + 3, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3, c.V0);
            c.RA = 0x800E85EC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            Jet_Moto_main.func_800E88B8(c, m);
            mem.WriteU32(c.S0 + 4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 4, c.V0);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800E85F8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // This is the same helper SetTexWindow uses for its +4 word; here its result goes to
            // +8.
            Jet_Moto_main.func_800E8AF4(c, m);
            mem.WriteU32(c.S0 + 8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 8, c.V0);
            ___old_V0 = c.SP + 24;
            c.RA = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___old_V0, c.RA);
            ___old_V0 = c.SP + 20;
            c.S1 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ___old_V0, c.S1);
            ___old_V0 = c.SP + 16;
            c.S0 = mem.ReadU32(___old_V0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___old_V0, c.S0);
            ___old_V0 = c.SP;
            c.SP += 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, ___old_V0);
        }
    }
}
