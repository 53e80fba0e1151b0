/*
 * Resets a block of shared state reached through a pointer stored at a fixed address, and waits
 * for a status field in that block to clear. The method runs on the emulated register file `c` and
 * memory `m`, and both of its helper calls share that state. It sets bits in one indirect word,
 * clears and presets halfwords around offset 384 of the block, and busy-waits with stack-based
 * delay loops. It then polls offset 430 with a 5000-pass timeout. When the argument in A0 is zero,
 * it also calls func_800ED048, rebuilds a 24-entry table at the start of the block and runs eight
 * more delay loops. It always returns 0 in V0 and sets offset 426 to 0xC000 as its last block
 * write.
 */
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800ECB00(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        // The cast assumes `m` is a PSMemory; any other IMemory implementation throws
        // InvalidCastException here.
        var mem = (RecompOne.Runtime.Memory.PSMemory)m;
        // Tracing uses the same number as the method name, so trace logs can be matched to this
        // method.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800ECB00u);
        uint src, addr, lhs, rhs;
        src = c.SP;
        // Reserves a 32-byte frame: SP+16 holds a loop counter, SP+20 a scratch accumulator, SP+24
        // the saved S0 and SP+28 the saved RA.
        c.SP -= 32;
        // Every guarded PgxpCpu call below mirrors the step just performed, using register numbers
        // (29 SP, 31 RA, 16 S0, 4 A0, 5 A1, 6 A2, 2 V0, 3 V1, 1 At, 0 zero), and runs only while
        // CpuTracking is on.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -32, c.SP, src);
        // S0 is saved here because the next step overwrites it, and it is restored in the
        // epilogue.
        mem.WriteU32(c.SP + 24, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24, c.S0);
        c.S0 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
        // 2148990976 is 0x80170000. Every fixed global below is addressed as a negative offset
        // from this base.
        c.A0 = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
        // Loads a pointer from base-9836. The word it points to is then read, modified and written
        // back.
        addr = c.A0 - 9836;
        c.A0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, addr, c.A0);
        // RA must be saved because both helper calls below overwrite c.RA with their own return
        // addresses.
        mem.WriteU32(c.SP + 28, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28, c.RA);
        addr = c.A0;
        c.V0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
        // 720896 is 0xB0000. ORing it sets bits 16, 17 and 19 and leaves every other bit of the
        // pointed-to word unchanged.
        c.V1 = 720896;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
        lhs = c.V0;
        rhs = c.V1;
        c.V0 = lhs | rhs;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 2, 3, c.V0, lhs, rhs);
        mem.WriteU32(c.A0, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A0, c.V0);
        c.V0 = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        // Loads the block pointer P from base-9852. The method re-reads this pointer from memory
        // before each group of accesses instead of keeping it in a register.
        addr = c.V0 - 9852;
        c.V0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
        // Clears the halfwords at P+384, P+386 and P+426. P+426 stays zero until the tail of the
        // method writes 0xC000 there.
        mem.WriteU16(c.V0 + 384, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V0 + 384, 0u);
        mem.WriteU16(c.V0 + 386, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V0 + 386, 0u);
        mem.WriteU16(c.V0 + 426, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V0 + 426, 0u);
        // Starts a delay loop: the accumulator at SP+20 starts at 13 and the pass counter at SP+16
        // starts at 0.
        src = 0;
        c.V0 = 13;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
        mem.WriteU32(c.SP + 20, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
        mem.WriteU32(c.SP + 16, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
        addr = c.SP + 16;
        c.V0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // Zeroes the words at base-9828 and base-9824 and the halfword at base-9856. The reset
        // branch later sets base-9856 to 512.
        mem.WriteU32(c.At - 9828, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 9828, 0u);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9824, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 9824, 0u);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU16(c.At - 9856, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.At - 9856, 0u);
        src = c.V0;
        // The cast makes this a signed comparison, so a counter that went negative would also
        // count as below 240.
        c.V0 = (int)c.V0 < 240 ? 1u : 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
        if (c.V0 != 0) {
            // Each pass triples the accumulator (x<<1 plus x) and increments the counter, for
            // exactly 240 passes. For example, 13 becomes 39, 117, 351, and so on, wrapping modulo
            // 2^32. Only this loop reads the accumulator.
            do {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECB74u);
                // Polling on every pass lets the runtime service interrupts while the loop is
                // spinning.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                // The counter is read a second time; this second read is the value the loop test
                // uses.
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
            } while (c.V0 != 0)
            ;
        }
        c.V0 = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        // Reloads P, then clears P+384 and P+386 a second time after the delay.
        addr = c.V0 - 9852;
        c.V0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
        mem.WriteU16(c.V0 + 384, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V0 + 384, 0u);
        mem.WriteU16(c.V0 + 386, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V0 + 386, 0u);
        addr = c.V0 + 430;
        // ReadU16 zero-extends while the tracker logs a signed halfword load. The 2047 mask keeps
        // only bits 0–10, so the two give the same result.
        c.V0 = mem.ReadU16(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // Zeroes the timeout counter at base-9860. It lives in global memory rather than on the
        // stack.
        mem.WriteU32(c.At - 9860, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 9860, 0u);
        src = c.V0;
        c.V0 = c.V0 & 2047;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, 2047, c.V0, src);
        // The wait is skipped entirely when the low 11 bits of P+430 are already zero. Otherwise
        // the loop re-reads them until they clear or the timeout fires.
        if (c.V0 != 0) {
            do {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECBE0u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                c.V0 = 2148990976;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                addr = c.V0 - 9860;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                // The counter is incremented before the check. Passes 1 to 5000 re-read the
                // status; pass 5001 fails the signed test against 5001 and takes the timeout path.
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                c.At = 2148990976;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At - 9860, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 9860, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 5001 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 5001, c.V0, src);
                // On timeout, func_800E2664 is called with A0 = 0x800E0000-5744 and A1 =
                // 0x800E0000-5728, two addresses 16 bytes apart. The loop then exits, and
                // execution continues as if the status had cleared.
                if (c.V0 == 0) {
                    c.A0 = 2148401152;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    src = c.A0;
                    c.A0 = c.A0 - 5744;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -5744, c.A0, src);
                    c.A1 = 2148401152;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    src = c.A1;
                    c.A1 = c.A1 - 5728;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, -5728, c.A1, src);
                    // RA is set to the address just after the call site before the call, as a
                    // hardware call would leave it.
                    c.RA = 0x800ECC1Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                    break;
                }
                c.V0 = 2148990976;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                // P is re-read on every pass, so each status read goes through the current pointer
                // value.
                addr = c.V0 - 9852;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                addr = c.V0 + 430;
                c.V0 = mem.ReadU16(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 & 2047;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, 2047, c.V0, src);
            } while (c.V0 != 0)
            ;
        }
        // V1 takes P for the run of field writes that follows, whether the wait ended normally or
        // by timeout.
        c.V1 = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
        addr = c.V1 - 9852;
        c.V1 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
        src = 0;
        // Stores 2, 3, 8 and 7 into the four consecutive words at base-9820, base-9816, base-9812
        // and base-9808.
        c.V0 = 2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, src);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9820, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 9820, c.V0);
        src = 0;
        c.V0 = 3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 3, c.V0, src);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9816, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 9816, c.V0);
        src = 0;
        c.V0 = 8;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 8, c.V0, src);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9812, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 9812, c.V0);
        src = 0;
        c.V0 = 7;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 7, c.V0, src);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9808, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 9808, c.V0);
        src = 0;
        c.V0 = 4;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 4, c.V0, src);
        // Sets P+428 to 4.
        mem.WriteU16(c.V1 + 428, (ushort)c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 428, c.V0);
        src = 0;
        // V0 holds 0xFFFF, which is stored into both P+396 and P+398 just below.
        c.V0 = 65535;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 65535, c.V0, src);
        // Clears P+388, P+390, P+408 and P+410.
        mem.WriteU16(c.V1 + 388, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 388, 0u);
        mem.WriteU16(c.V1 + 390, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 390, 0u);
        mem.WriteU16(c.V1 + 396, (ushort)c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 396, c.V0);
        mem.WriteU16(c.V1 + 398, (ushort)c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 398, c.V0);
        mem.WriteU16(c.V1 + 408, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 408, 0u);
        mem.WriteU16(c.V1 + 410, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 410, 0u);
        // A nonzero argument skips the whole reset branch and only sets the return value to 0.
        if (c.S0 != 0) {
            c.V0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
        } else {
            c.V0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
            // A0 = base-9792 and A1 = 16 are the arguments for func_800ED048. V0 = 512 is written
            // to base-9856 before that call.
            c.A0 = 2148990976;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            src = c.A0;
            c.A0 = c.A0 - 9792;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -9792, c.A0, src);
            src = 0;
            c.A1 = 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 16, c.A1, src);
            src = 0;
            c.V0 = 512;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 512, c.V0, src);
            // Clears the halfwords at P+400 through P+406 and at P+432 through P+438.
            mem.WriteU16(c.V1 + 400, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 400, 0u);
            mem.WriteU16(c.V1 + 402, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 402, 0u);
            mem.WriteU16(c.V1 + 404, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 404, 0u);
            mem.WriteU16(c.V1 + 406, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 406, 0u);
            mem.WriteU16(c.V1 + 432, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 432, 0u);
            mem.WriteU16(c.V1 + 434, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 434, 0u);
            mem.WriteU16(c.V1 + 436, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 436, 0u);
            mem.WriteU16(c.V1 + 438, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 438, 0u);
            c.At = 2148990976;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            mem.WriteU16(c.At - 9856, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.At - 9856, c.V0);
            c.RA = 0x800ECCE8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // The registers set for the table loop below are loaded only after this call returns,
            // so anything the callee does to A0–A2 or V1 has no effect on the loop.
            func_800ED048(c, m);
            // A0 counts table entries from 0. A2 holds 0x3FFF and A1 holds 512, and both are
            // written into every entry.
            c.A0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
            src = 0;
            c.A2 = 16383;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 16383, c.A2, src);
            src = 0;
            c.A1 = 512;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 512, c.A1, src);
            // V1 starts at P, so the table begins at offset 0 of the block.
            c.V1 = 2148990976;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 9852;
            c.V1 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
            // Writes 24 records with a 16-byte stride. Each record gets halfwords 0 and 2 cleared,
            // 4 set to 0x3FFF, 6 set to 512, and 8 and 10 cleared; bytes 12–15 are not touched.
            // The records cover P+0 to P+383 and end just before the P+384 fields.
            do {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECCFCu);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                mem.WriteU16(c.V1, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1, 0u);
                mem.WriteU16(c.V1 + 2, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 2, 0u);
                mem.WriteU16(c.V1 + 4, (ushort)c.A2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(6, c.V1 + 4, c.A2);
                mem.WriteU16(c.V1 + 6, (ushort)c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, c.V1 + 6, c.A1);
                mem.WriteU16(c.V1 + 8, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 8, 0u);
                mem.WriteU16(c.V1 + 10, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(0, c.V1 + 10, 0u);
                src = c.A0;
                c.A0 = c.A0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, 1, c.A0, src);
                src = c.A0;
                c.V0 = (int)c.A0 < 24 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 4, 24, c.V0, src);
                // The exit test runs after record 23 is written and before the stride is added, so
                // exactly 24 records are filled.
                if (c.V0 == 0) {
                    break;
                }
                src = c.V1;
                c.V1 = c.V1 + 16;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 16, c.V1, src);
            } while (true);
            src = c.V1;
            // This adds the stride once more and gives P+384, but V1 is overwritten by the reload
            // on the next lines.
            c.V1 = c.V1 + 16;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 16, c.V1, src);
            c.V1 = 2148990976;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 9852;
            c.V1 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
            // The value read from P+392 is discarded, and the field is then set to 0xFFFF.
            addr = c.V1 + 392;
            c.V0 = mem.ReadU16(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
            src = 0;
            c.V0 = 65535;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 65535, c.V0, src);
            mem.WriteU16(c.V1 + 392, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 392, c.V0);
            // ORing with 255 sets the low byte of P+394 to 0xFF and keeps the high byte. For
            // example, 0x1200 becomes 0x12FF.
            addr = c.V1 + 394;
            c.V0 = mem.ReadU16(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
            src = c.V0;
            c.V0 = c.V0 | 255;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 255, c.V0, src);
            mem.WriteU16(c.V1 + 394, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 394, c.V0);
            // Four delay loops follow, each shaped like the first one. Each resets the accumulator
            // to 13 and the counter to 0, then runs 240 polled passes with the test at the top.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                // The 13 loaded into V0 here is overwritten before it is used. The accumulator
                // always comes from SP+20.
                src = 0;
                c.V0 = 13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECD68u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            // This is the second delay loop of the first group of four. Its setup is identical to
            // the previous one.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                src = 0;
                c.V0 = 13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECDB8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            // This is the third delay loop of the group.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                src = 0;
                c.V0 = 13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECE08u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            // This is the fourth delay loop of the group.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECE58u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            c.V1 = 2148990976;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 9852;
            c.V1 = mem.ReadU32(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
            addr = c.V1 + 396;
            c.V0 = mem.ReadU16(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
            src = 0;
            c.V0 = 65535;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 65535, c.V0, src);
            mem.WriteU16(c.V1 + 396, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 396, c.V0);
            addr = c.V1 + 398;
            c.V0 = mem.ReadU16(addr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, addr, c.V0);
            src = c.V0;
            c.V0 = c.V0 | 255;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 255, c.V0, src);
            mem.WriteU16(c.V1 + 398, (ushort)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(2, c.V1 + 398, c.V0);
            // This starts the second group of four identical 240-pass delay loops.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                src = 0;
                c.V0 = 13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECED8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            // This is the second delay loop of the second group.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                src = 0;
                c.V0 = 13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECF28u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            // This is the third delay loop of the second group.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                src = 0;
                c.V0 = 13;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECF78u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            // This is the fourth and last delay loop.
            src = 0;
            c.V0 = 13;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13, c.V0, src);
            mem.WriteU32(c.SP + 20, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
            mem.WriteU32(c.SP + 16, 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 16, 0u);
            while (true) {
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = (int)c.V0 < 240 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, 240, c.V0, src);
                if (c.V0 == 0) {
                    break;
                }
                c.V0 = 0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800ECFC8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                addr = c.SP + 20;
                c.V1 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr, c.V1);
                src = c.V1;
                c.V0 = c.V1 << 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 3, 1, c.V0, src);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = lhs + rhs;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
                mem.WriteU32(c.SP + 20, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
                src = c.V0;
                c.V0 = c.V0 + 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, src);
                mem.WriteU32(c.SP + 16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16, c.V0);
                addr = c.SP + 16;
                c.V0 = mem.ReadU32(addr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr, c.V0);
            }
            c.V0 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
        }
        // The common tail runs for both argument values. A0 takes P for the final write to the
        // block.
        c.A0 = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
        addr = c.A0 - 9852;
        c.A0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, addr, c.A0);
        src = 0;
        // Sets the word at base-9804 to 1.
        c.V1 = 1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 1, c.V1, src);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9804, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.At - 9804, c.V1);
        src = 0;
        // Sets P+426 to 49152 (0xC000). This field was cleared at the start and is written only
        // here, after all other block updates.
        c.V1 = 49152;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 49152, c.V1, src);
        mem.WriteU16(c.A0 + 426, (ushort)c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.A0 + 426, c.V1);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // Zeroes the words at base-9800 and base-9796.
        mem.WriteU32(c.At - 9800, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 9800, 0u);
        c.At = 2148990976;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 9796, 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 9796, 0u);
        // The epilogue reloads RA and S0 from the frame and releases the 32 bytes. This undoes the
        // prologue in reverse.
        addr = c.SP + 28;
        c.RA = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        addr = c.SP + 24;
        c.S0 = mem.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, addr, c.S0);
        src = c.SP;
        c.SP = c.SP + 32;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 32, c.SP, src);
    }
}
