/*
 * Walks 20 fixed slots. Each slot pairs a 264-byte entry block, addressed at negative offsets from
 * 0x801E0000, with a signed 16-bit target index taken from a halfword array. For each qualifying
 * slot it builds a vector from the differences between the slot's entry and the target entry, then
 * passes that vector on. Throughout the loop, func_8012EBDC keeps the slot index in $s2, the
 * halfword pointer in $s1 and the entry offset in $s0, plus the constants 1 and -1 in $s4 and $s3,
 * which ApplySignIfZero also reads. A 16-bit counter in each entry gates the work: per slot it is
 * reset, held or incremented, and only counts 1 through 20 run the vector step.
 * LoadEntityFieldPair fetches matching words through the two entries' object pointers, and
 * intermediate values pass through stack scratch at $sp+0x10..0x48 before ApplyTransposeMatrixLV
 * and func_8012A520 are called.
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
    /// 0x8012EBDC
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012EBDC(CpuContext c, IMemory m)
    {
        // m must really be a PSMemory: the cast throws InvalidCastException otherwise, and both
        // private helpers take PSMemory.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8012EBDCu);
        uint prev, addr, lhs, rhs;
        long product;
        // The 0x68-byte frame holds scratch vectors at 0x10..0x48 and saved registers at
        // 0x50..0x64. Each guarded PgxpCpu call repeats the operation beside it using MIPS
        // register numbers (29 is $sp, 16 is $s0) and runs only while tracking is on, so it must
        // be kept matched with the real operation when editing.
        prev = c.SP; c.SP -= 0x68; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-104), c.SP, prev);
        // Store to: ($sp + 0x58)
        mem.WriteU32(c.SP + 0x58, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x58, c.S2);
        // $s2 is the slot index 0..19; it ends the loop and is passed to func_8012A520 as its
        // first argument.
        c.S2 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
        // Store to: ($sp + 0x60)
        mem.WriteU32(c.SP + 0x60, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x60, c.S4);
        // $s4 holds 1 and $s3 (below) holds -1 for the whole call. The sign fixes and
        // ApplySignIfZero store these registers rather than literals, so both must be set before
        // the loop runs.
        c.S4 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, (ushort)(1), c.S4, 0u);
        // Store to: ($sp + 0x5c)
        mem.WriteU32(c.SP + 0x5c, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x5c, c.S3);
        c.S3 = 0xFFFFFFFF;
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        // Store to: ($sp + 0x54)
        mem.WriteU32(c.SP + 0x54, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x54, c.S1);
        c.S1 = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        // $s1 becomes 0x801E0000 - 7000 = 0x801DE4A8, the first of 20 signed halfword target
        // indices, stepped by 2 bytes per slot.
        prev = c.S1; c.S1 -= 7000; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(-7000), c.S1, prev);
        // Store to: ($sp + 0x50)
        mem.WriteU32(c.SP + 0x50, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x50, c.S0);
        // $s0 is the byte offset of the current slot's 264-byte entry (0, 264, 528, ...); every
        // per-slot field is read at 0x801E0000 + $s0 plus a negative offset.
        c.S0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        // Store to: ($sp + 0x64)
        mem.WriteU32(c.SP + 0x64, c.RA);
        // $ra is saved because the two calls below overwrite it.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x64, c.RA);
        // One pass per slot. The process and skip flags choose one of three outcomes: run the
        // vector step, leave the counter as it is, or reset the counter to 0.
        while (true)
        {
            ExecutionTrace.Block(0x8012EC10u);
            Interrupts.Poll(c, m);
            bool process = false;
            bool skip = false;
            // Load from: ($s1)
            addr = c.S1;
            c.V0 = mem.ReadU16(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
            // Shifting the halfword into the top bits makes the sign test check bit 15. A negative
            // target index leaves both flags false, so the slot's counter is reset.
            prev = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
            // Branch if $v0 >= 0
            if ((int)c.V0 >= 0)
            {
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.At; rhs = c.S0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
                // Load from: -12084($at)
                addr = c.At - 12084u;
                // A zero halfword at -12084 in the current entry also leaves both flags false and
                // resets the counter.
                c.V0 = (uint)(short)mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                // Branch if $v0 != 0
                if (c.V0 != 0)
                {
                    // Load from: ($s1)
                    addr = c.S1;
                    c.V0 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                    prev = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
                    prev = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
                    prev = c.V0; c.V1 = c.V0 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 5, c.V1, prev);
                    lhs = c.V1; rhs = c.V0; c.V1 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, lhs, rhs);
                    // Target index times 264 is built as ((i << 5) + i) << 3, i.e. i*33*8; for
                    // example i = 3 gives 792, the byte offset of entry 3.
                    prev = c.V1; c.V1 = c.V1 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 3, c.V1, prev);
                    c.At = 0x801E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    lhs = c.At; rhs = c.V1; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, lhs, rhs);
                    // Load from: -12279($at)
                    c.V0 = mem.ReadU8(c.At - 12279u);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // Branch if $v0 == 0
                    if (c.V0 == 0)
                    {
                        skip = true;
                    }
                    else
                    {
                        c.At = 0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.At; rhs = c.S0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
                        // Load from: -12068($at)
                        addr = c.At - 12068u;
                        c.V0 = mem.ReadU16(addr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                        // The counter at -12068 is read unsigned, incremented, and written back as
                        // 16 bits, then sign-extended for the range tests.
                        prev = c.V0; c.V0 = c.V0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(1), c.V0, prev);
                        c.At = 0x801E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        lhs = c.At; rhs = c.S0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
                        // Store to: -12068($at)
                        mem.WriteU16(c.At - 12068u, (ushort)(c.V0));
                        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 12068u, c.V0);
                        prev = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
                        prev = c.V0; c.V1 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 16, c.V1, prev);
                        // Counts 1..20 run the vector step, 21..40 only hold, and 41 or more fall
                        // through to the reset. In a steady run the step happens on 20 of every 41
                        // qualifying passes, because the pass that reaches 41 writes 0 and the
                        // next pass counts 1 again.
                        prev = c.V1; c.V0 = (uint)((int)c.V1 < 21 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(21), c.V0, prev);
                        // Branch if $v0 != 0
                        if (c.V0 != 0)
                        {
                            prev = c.V1; c.V0 = (uint)((int)c.V1 < 41 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(41), c.V0, prev);
                            process = true;
                        }
                        else
                        {
                            prev = c.V1; c.V0 = (uint)((int)c.V1 < 41 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, (short)(41), c.V0, prev);
                            // Branch if $v0 != 0
                            if (c.V0 != 0)
                            {
                                skip = true;
                            }
                        }
                    }
                }
            }
            if (process)
            {
                // $a1 = target word at +168 minus current word at +168. LoadEntityFieldPair writes
                // only $a0, $v0, $v1 and $at, so the differences kept in $a1 and $a2 survive the
                // later calls.
                LoadEntityFieldPair(c, mem, 168);
                lhs = c.A0; rhs = c.V0; c.A1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(5, 4, 2, c.A1, lhs, rhs);
                // Store to: ($sp + 0x20)
                mem.WriteU32(c.SP + 0x20, c.A1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1);
                LoadEntityFieldPair(c, mem, 172);
                lhs = c.A0; rhs = c.V0; c.A2 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 4, 2, c.A2, lhs, rhs);
                // Store to: ($sp + 0x24)
                mem.WriteU32(c.SP + 0x24, c.A2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.SP + 0x24, c.A2);
                LoadEntityFieldPair(c, mem, 176);
                // $v1 is copied from $a1 only after the third call, since that call overwrites
                // $v1.
                c.V1 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 5, c.V1);
                lhs = c.A0; rhs = c.V0; c.A0 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 2, c.A0, lhs, rhs);
                // Store to: ($sp + 0x28)
                mem.WriteU32(c.SP + 0x28, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x28, c.A0);
                // Branch if $a1 < 0
                if ((int)c.A1 < 0)
                {
                    // Dividing by 32 toward zero needs 31 added to negatives before the arithmetic
                    // shift: -40 gives -9 >> 5 = -1, whereas -40 >> 5 alone gives -2. Scaled
                    // values go to 0x30..0x38, while raw differences stay at 0x20..0x28.
                    prev = c.A1; c.V1 = c.A1 + 31; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 5, (short)(31), c.V1, prev);
                }
                prev = c.V1; c.V1 = (uint)((int)c.V1 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 5, c.V1, prev);
                c.V0 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
                // Store to: ($sp + 0x30)
                mem.WriteU32(c.SP + 0x30, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x30, c.V1);
                // Branch if $v0 < 0
                if ((int)c.V0 < 0)
                {
                    prev = c.V0; c.V0 = c.V0 + 31; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(31), c.V0, prev);
                }
                prev = c.V0; c.V0 = (uint)((int)c.V0 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, prev);
                // Store to: ($sp + 0x34)
                mem.WriteU32(c.SP + 0x34, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x34, c.V0);
                c.V0 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
                // Branch if $v0 < 0
                if ((int)c.V0 < 0)
                {
                    prev = c.V0; c.V0 = c.V0 + 31; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, (short)(31), c.V0, prev);
                }
                prev = c.V0; c.V0 = (uint)((int)c.V0 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, prev);
                // Store to: ($sp + 0x38)
                mem.WriteU32(c.SP + 0x38, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
                // Branch if $v1 == 0
                if (c.V1 == 0)
                {
                    if ((int)c.A1 > 0)
                    {
                        // Store to: ($sp + 0x30)
                        mem.WriteU32(c.SP + 0x30, c.S4);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x30, c.S4);
                    }
                    else if ((int)c.A1 < 0)
                    {
                        // Store to: ($sp + 0x30)
                        mem.WriteU32(c.SP + 0x30, c.S3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x30, c.S3);
                    }
                }
                // The y and z components get the same sign fix, using their raw slots at 0x24 and
                // 0x28.
                ApplySignIfZero(c, mem, 0x34, 0x24);
                ApplySignIfZero(c, mem, 0x38, 0x28);
                // Load from: 0x30($sp)
                addr = c.SP + 0x30;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // Only LO, the low 32 bits of each square, is used, so $a0 ends as x²+y²+z²
                // wrapping at 32 bits; scaled (3, 4, 0) gives 25.
                lhs = c.V0; rhs = c.V0; product = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)product; c.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                // Load from: 0x34($sp)
                addr = c.SP + 0x34;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.A0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                lhs = c.V0; rhs = c.V0; product = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)product; c.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                // Load from: 0x38($sp)
                addr = c.SP + 0x38;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                lhs = c.V0; rhs = c.V0; product = (long)(int)lhs * (long)(int)rhs; c.LO = (uint)product; c.HI = (uint)(product >> 32); if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 2, c.HI, c.LO, lhs, rhs, true);
                lhs = c.A0; rhs = c.V1; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 3, c.V0, lhs, rhs);
                c.A3 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(7, c.A3, c.LO);
                lhs = c.V0; rhs = c.A3; c.A0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 7, c.A0, lhs, rhs);
                // Branch if $a0 <= 0
                if ((int)c.A0 <= 0)
                {
                    // Load from: ($s1)
                    addr = c.S1;
                    c.V0 = mem.ReadU16(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, addr, c.V0);
                    prev = c.V0; c.V0 = c.V0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
                    prev = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
                    lhs = c.S2; rhs = c.V0; c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 18, 2, c.V0, lhs, rhs);
                    c.A0 = 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)(1), c.A0, 0u);
                    // Branch if $v0 != 0
                    if (c.V0 != 0)
                    {
                        // Store to: ($sp + 0x34)
                        mem.WriteU32(c.SP + 0x34, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x34, c.A0);
                    }
                    else
                    {
                        // Store to: ($sp + 0x34)
                        mem.WriteU32(c.SP + 0x34, c.S3);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x34, c.S3);
                    }
                }
                // Load from: 0x30($sp)
                addr = c.SP + 0x30;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                prev = c.V1; c.V1 = c.V1 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 4, c.V1, prev);
                // $v1 = -(x*16) / sum. For scaled (3, 4, 0) the sum is 25, so x gives -48/25 = -1
                // and y gives -64/25 = -2, since C# integer division truncates toward zero as MIPS
                // div does.
                lhs = 0; rhs = c.V1; c.V1 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, lhs, rhs);
                lhs = c.V1; rhs = c.A0;
                // C# throws on division by zero and on int.MinValue / -1. The guard therefore
                // leaves LO and HI unchanged for a zero divisor and sets the MIPS result
                // 0x80000000, remainder 0, directly for the overflow case.
                if (rhs != 0)
                {
                    if (lhs == 0x80000000 && rhs == 0xFFFFFFFF)
                    {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(3, 4, c.HI, c.LO, lhs, rhs, true);
                // Branch if $a0 == 0
                if (c.A0 == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                // Branch if $a0 != $at
                if (c.A0 != c.At)
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // Branch if $v1 == $at
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(3, c.V1, c.LO);
                // Load from: 0x34($sp)
                addr = c.SP + 0x34;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                prev = c.V0; c.V0 = c.V0 << 4; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 4, c.V0, prev);
                lhs = 0; rhs = c.V0; c.V0 = lhs - rhs; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                // The second quotient is the same step for y: -(y*16) / sum.
                lhs = c.V0; rhs = c.A0;
                if (rhs != 0)
                {
                    if (lhs == 0x80000000 && rhs == 0xFFFFFFFF)
                    {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)lhs / (int)rhs);
                        c.HI = (uint)((int)lhs % (int)rhs);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 4, c.HI, c.LO, lhs, rhs, true);
                // Branch if $a0 == 0
                if (c.A0 == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                // Branch if $a0 != $at
                if (c.A0 != c.At)
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 0x80000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // Branch if $v0 == $at
                    if (c.V0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = c.LO; if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                // Store to: ($sp + 0x48)
                mem.WriteU32(c.SP + 0x48, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x48, 0u);
                // Store to: ($sp + 0x40)
                mem.WriteU32(c.SP + 0x40, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x40, c.V1);
                // Store to: ($sp + 0x44)
                mem.WriteU32(c.SP + 0x44, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x44, c.V0);
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.At; rhs = c.S0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
                // Load from: -12220($at)
                addr = c.At - 12220u;
                // Call arguments: $a0 is the current entry's object pointer plus 128, $a1 is the
                // address of the current entry's field at -12164, and $a2 points at the scratch
                // words $sp+0x10..0x18. $ra is loaded with the address following the call.
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                c.A1 = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                prev = c.A1; c.A1 -= 12164; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)(-12164), c.A1, prev);
                lhs = c.S0; rhs = c.A1; c.A1 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(5, 16, 5, c.A1, lhs, rhs);
                prev = c.SP; c.A2 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)(16), c.A2, prev);
                prev = c.A0; c.A0 = c.A0 + 128; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)(128), c.A0, prev);
                c.RA = 0x8012EF74;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ApplyTransposeMatrixLV(c, m);
                // Load from: 0x40($sp)
                addr = c.SP + 0x40;
                c.V0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                // Load from: 0x10($sp)
                addr = c.SP + 0x10;
                c.A1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr, c.A1);
                // Load from: 0x44($sp)
                addr = c.SP + 0x44;
                c.V1 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                // Load from: 0x14($sp)
                addr = c.SP + 0x14;
                c.A2 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
                // Load from: 0x48($sp)
                addr = c.SP + 0x48;
                c.A0 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
                // Load from: 0x18($sp)
                addr = c.SP + 0x18;
                c.A3 = mem.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr, c.A3);
                // The three words left at $sp+0x10..0x18 after the call are added component by
                // component to the vector at 0x40..0x48.
                lhs = c.V0; rhs = c.A1; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, lhs, rhs);
                lhs = c.V1; rhs = c.A2; c.V1 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 6, c.V1, lhs, rhs);
                lhs = c.A0; rhs = c.A3; c.A0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 7, c.A0, lhs, rhs);
                // Store to: ($sp + 0x40)
                mem.WriteU32(c.SP + 0x40, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40, c.V0);
                // Store to: ($sp + 0x44)
                mem.WriteU32(c.SP + 0x44, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x44, c.V1);
                // Store to: ($sp + 0x48)
                mem.WriteU32(c.SP + 0x48, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x48, c.A0);
                // Load from: ($s1)
                addr = c.S1;
                c.A1 = mem.ReadU16(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(5, addr, c.A1);
                // func_8012A520 receives the slot index in $a0, the sign-extended target index in
                // $a1, and the summed vector at $sp+0x40 in $a2.
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                prev = c.SP; c.A2 = c.SP + 64; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, (short)(64), c.A2, prev);
                prev = c.A1; c.A1 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, prev);
                prev = c.A1; c.A1 = (uint)((int)c.A1 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, prev);
                c.RA = 0x8012EFBC;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8012A520(c, m);
            }
            else if (!skip)
            {
                // Reached for a negative target index, a zero halfword at -12084, or a count past
                // 40; writing 0 restarts the gate so the next qualifying pass counts 1.
                c.At = 0x801E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                lhs = c.At; rhs = c.S0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
                // Store to: -12068($at)
                mem.WriteU16(c.At - 12068u, (ushort)(0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At - 12068u, 0u);
            }
            // Each pass advances the index pointer by 2 bytes and the slot index by 1. After slot
            // 19 the loop exits; otherwise $s0 steps 264 bytes to the next entry.
            prev = c.S1; c.S1 = c.S1 + 2; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)(2), c.S1, prev);
            prev = c.S2; c.S2 = c.S2 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, (short)(1), c.S2, prev);
            prev = c.S2; c.V0 = (uint)((int)c.S2 < 20 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, (short)(20), c.V0, prev);
            // Branch if $v0 != 0
            if (c.V0 == 0)
            {
                break;
            }
            prev = c.S0; c.S0 = c.S0 + 0x108; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(264), c.S0, prev);
        }
        prev = c.S0; c.S0 = c.S0 + 0x108; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)(264), c.S0, prev);
        // Load from: 0x64($sp)
        addr = c.SP + 0x64;
        // The saved registers are reloaded from their frame slots, and $sp is raised by the 104
        // bytes reserved on entry.
        c.RA = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        // Load from: 0x60($sp)
        addr = c.SP + 0x60;
        c.S4 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
        // Load from: 0x5C($sp)
        addr = c.SP + 0x5C;
        c.S3 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
        // Load from: 0x58($sp)
        addr = c.SP + 0x58;
        c.S2 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
        // Load from: 0x54($sp)
        addr = c.SP + 0x54;
        c.S1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        // Load from: 0x50($sp)
        addr = c.SP + 0x50;
        c.S0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        prev = c.SP; c.SP = c.SP + 104; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(104), c.SP, prev);
    }

    /// <summary>
    /// Loads the word at <paramref name="fieldOffset"/> of the object of the entry named by ($s1) into $a0,
    /// and the same word of the object of the current entry ($s0) into $v0.
    /// </summary>
    private static void LoadEntityFieldPair(CpuContext c, PSMemory mem, uint fieldOffset)
    {
        uint prev, addr, lhs, rhs;
        // Load from: ($s1)
        addr = c.S1;
        c.V1 = mem.ReadU16(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, addr, c.V1);
        // The target index is sign-extended and scaled by 264 exactly as in the caller, so both
        // entries use the same layout.
        prev = c.V1; c.V1 = c.V1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 16, c.V1, prev);
        prev = c.V1; c.V1 = (uint)((int)c.V1 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 16, c.V1, prev);
        prev = c.V1; c.V0 = c.V1 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 5, c.V0, prev);
        lhs = c.V0; rhs = c.V1; c.V0 = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, lhs, rhs);
        prev = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, prev);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        lhs = c.At; rhs = c.V0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
        // Load from: -12220($at)
        addr = c.At - 12220u;
        // The word at -12220 of each entry serves as a base pointer; the caller passes 168, 172
        // and 176 as fieldOffset, reading three consecutive words from each object.
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        c.At = 0x801E0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        lhs = c.At; rhs = c.S0; c.At = lhs + rhs; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, lhs, rhs);
        // Load from: -12220($at)
        addr = c.At - 12220u;
        // $v1 now holds the current entry's pointer, read through $s0, so callers must not expect
        // $v1 to keep its value across this helper.
        c.V1 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
        addr = c.V0 + fieldOffset;
        c.A0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr, c.A0);
        addr = c.V1 + fieldOffset;
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
    }

    /// <summary>
    /// When the scaled component at ($sp + <paramref name="slotOffset"/>) is zero, replaces it with
    /// the sign of the raw component at ($sp + <paramref name="rawOffset"/>), leaving it zero if that is zero.
    /// </summary>
    private static void ApplySignIfZero(CpuContext c, PSMemory mem, uint slotOffset, uint rawOffset)
    {
        // The stored values come from $s4 (1) and $s3 (-1) as set by func_8012EBDC; called from
        // elsewhere, it would store whatever those registers hold.
        uint addr = c.SP + slotOffset;
        c.V0 = mem.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        // Branch if $v0 == 0
        if (c.V0 == 0)
        {
            addr = c.SP + rawOffset;
            c.V0 = mem.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // For example, a scaled 0 with raw -5 becomes -1, and with raw 7 becomes 1.
            if ((int)c.V0 > 0)
            {
                mem.WriteU32(c.SP + slotOffset, c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + slotOffset, c.S4);
            }
            else if ((int)c.V0 < 0)
            {
                mem.WriteU32(c.SP + slotOffset, c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + slotOffset, c.S3);
            }
        }
    }
}
