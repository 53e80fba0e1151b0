/*
 * Translated MIPS routines that share one CpuContext and emulated memory and follow the guest
 * calling convention: arguments go in A0–A3 with a fifth at SP+16, saved registers are spilled to
 * a frame taken from SP, and RA is set before each call. SpuVmNoiseOn fixes the third and fourth
 * arguments to constants and forwards to SpuVmNoiseOnWithAdsr. That routine writes 127 to a global
 * byte, calls func_800F1DB4 with 255 and stores the low byte of its result. It calls func_800F2DD8
 * only when that byte is below a count byte read from memory. func_800F4314 walks indices from
 * zero up to the same count and calls func_800F2F98 for each 52-byte table entry whose byte equals
 * 2. When PGXP CPU tracking is on, each operation is mirrored to the tracker using MIPS register
 * numbers.
 */
#nullable disable
#pragma warning disable

namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

public static partial class Jet_Moto_main
{
    // Function: SpuVmNoiseOnWithAdsr @ 0x800F4284
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SpuVmNoiseOnWithAdsr(CpuContext c, IMemory m)
    {
        // Every memory access goes through PSMemory, so m must be a PSMemory instance or this cast
        // throws InvalidCastException.
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F4284u);
        uint prevSp;
        uint prev;
        uint addr;
        uint lhs;
        uint rhs;

        prevSp = c.SP;
        // Reserves 48 bytes: RA and S0–S3 are saved at SP+24 through SP+40, and SP+16 holds the
        // fifth outgoing argument for func_800F2DD8.
        c.SP = c.SP - 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-48), c.SP, prevSp);
        ps.WriteU32(c.SP + 40u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
        ps.WriteU32(c.SP + 36u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
        ps.WriteU32(c.SP + 32u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
        ps.WriteU32(c.SP + 28u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        ps.WriteU32(c.SP + 24u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);

        // The incoming arguments move into S registers so they survive the call to func_800F1DB4:
        // A0 goes to S1, A1 to S2, A2 to S3 and A3 to S0. This order lines them up as the later
        // call's A1–A3 and stack argument.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        c.S2 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
        c.S3 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
        c.S0 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 7, c.S0);

        c.V0 = 127u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)127, c.V0, 0u);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // The byte 127 is stored at 0x801F0000 − 24393 before func_800F1DB4 runs.
        ps.WriteU8(c.At - 24393u, (byte)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 24393u, c.V0);

        c.A0 = 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)255, c.A0, 0u);
        // 255 is the only argument, and RA is set to the address just past the call site, as a jal
        // would set it.
        c.RA = 0x800F42C0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F1DB4(c, m); // (255)

        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // The count byte at 0x801F0000 − 24472 is read after the call, so any change the call
        // makes to it is seen. func_800F4314 bounds its loop with the same byte.
        c.V1 = ps.ReadU8(c.V1 - 24472u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

        prev = c.V0;
        // Only the low 8 bits of the value left in V0 are kept. For example, 0x1234 becomes 0x34
        // (52), which is stored as a halfword at 0x801F0000 − 24382 and passed on as A0.
        c.V0 = c.V0 & 255u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, prev);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ps.WriteU16(c.At - 24382u, (ushort)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 24382u, c.V0);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);

        lhs = c.A0;
        rhs = c.V1;
        // Both operands lie in 0..255, so this signed compare acts like an unsigned one. With a
        // result of 52 and a count of 24, V1 becomes 0 and func_800F2DD8 is skipped.
        c.V1 = ((int)lhs < (int)rhs) ? 1u : 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 4, 3, c.V1, lhs, rhs);

        if (c.V1 == 0u)
        {
            // With no call made, V0 ends up holding the low 16 bits of the original fourth
            // argument.
            prev = c.S0;
            c.V0 = c.S0 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)65535, c.V0, prev);
        }
        else
        {
            prev = c.S0;
            c.V0 = c.S0 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)65535, c.V0, prev);
            // The original fourth argument's low half goes in the stack slot where the callee
            // expects its fifth argument.
            ps.WriteU32(c.SP + 16u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
            prev = c.S1;
            // The original first three arguments, cut to 16 bits, shift up one register. The
            // callee receives (masked result, arg0, arg1, arg2, arg3).
            c.A1 = c.S1 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 17, (ushort)65535, c.A1, prev);
            prev = c.S2;
            c.A2 = c.S2 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 18, (ushort)65535, c.A2, prev);
            prev = c.S3;
            c.A3 = c.S3 & 65535u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(7, 19, (ushort)65535, c.A3, prev);
            c.RA = 0x800F42F8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F2DD8(c, m); // (A0,A1,A2,A3)
        }

        // Registers are restored from the same slots, and SP returns to its entry value so the
        // caller's frame stays intact.
        addr = c.SP + 40u;
        c.RA = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        addr = c.SP + 36u;
        c.S3 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
        addr = c.SP + 32u;
        c.S2 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
        addr = c.SP + 28u;
        c.S1 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        addr = c.SP + 24u;
        c.S0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        prevSp = c.SP;
        c.SP = c.SP + 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, prevSp);
    }
    // Function: func_800F4314 @ 0x800F4314
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F4314(CpuContext c, IMemory m)
    {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F4314u);
        uint prevSp;
        uint prev;
        uint addr;
        uint lhs;
        uint rhs;

        c.V0 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // The count byte is loaded before the frame is set up. A count of zero skips the loop
        // entirely.
        c.V0 = ps.ReadU8(c.V0 - 24472u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

        prevSp = c.SP;
        // RA, S1 and S0 are saved because the loop keeps its index in S0 and the constant 2 in S1
        // across calls to func_800F2F98.
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, prevSp);
        ps.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        ps.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        ps.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);

        if (c.V0 == 0u)
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        }
        else
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            // S1 holds the tag value that each entry's byte is compared against.
            c.S1 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)2, c.S1, 0u);
            prev = c.S0;
            // The index is carried as 16 bits: a left shift by 16 followed by an arithmetic right
            // shift by 16 sign-extends the low half, so S0 = 0x00010003 gives index 3.
            c.V0 = c.S0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 16, c.V0, prev);

            while (true)
            {
                ExecutionTrace.Block(0x800F433Cu);
                // Pending interrupts get a chance to be serviced on every pass of the walk.
                Interrupts.Poll(c, m);

                // Voice index times 52 gives the entry offset in the voice table.
                prev = c.V0;
                c.A0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, prev);
                prev = c.A0;
                // The product is built from shifts and adds: i×2+i = 3i, ×4 = 12i, +i = 13i, ×4 =
                // 52i. For i = 3 this gives 9, 36, 39 and then 156.
                c.V0 = c.A0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, prev);
                lhs = c.V0;
                rhs = c.A0;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                prev = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                lhs = c.V0;
                rhs = c.A0;
                c.V0 = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, lhs, rhs);
                prev = c.V0;
                c.V0 = c.V0 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);

                c.At = 0x801D0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                prev = c.At;
                // 10931 is 0x2AB3, so the table base is 0x801D2AB3 and the byte read is at base +
                // 52i.
                c.At = c.At + 10931u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10931, c.At, prev);
                lhs = c.At;
                rhs = c.V0;
                c.At = lhs + rhs;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, lhs, rhs);
                c.V0 = ps.ReadU8(c.At);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);

                // Only entries whose byte equals 2 call func_800F2F98. At that call A0 still holds
                // the sign-extended index, so the callee receives it.
                if (c.V0 != c.S1)
                {
                    prev = c.S0;
                    c.V0 = c.S0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, (short)1, c.V0, prev);
                }
                else
                {
                    prev = c.S0;
                    c.V0 = c.S0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, (short)1, c.V0, prev);
                    c.RA = 0x800F4378u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800F2F98(c, m);
                    prev = c.S0;
                    // The callee may overwrite V0, so S0+1 is computed again from S0, which is
                    // callee-saved under the MIPS convention.
                    c.V0 = c.S0 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 16, (short)1, c.V0, prev);
                }

                c.S0 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                c.V1 = 0x801F0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                // The count is reread on every pass, so a change made during the loop is seen. The
                // loop continues while the sign-extended next index is below the count; a count of
                // 24 visits indices 0 through 23.
                c.V1 = ps.ReadU8(c.V1 - 24472u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);

                prev = c.V0;
                c.V0 = c.V0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, prev);
                prev = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, prev);
                lhs = c.V0;
                rhs = c.V1;
                c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
                if (c.V0 == 0u)
                {
                    break;
                }

                prev = c.S0;
                c.V0 = c.S0 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 16, c.V0, prev);
            }

            prev = c.S0;
            // After the loop, V0 holds the final S0 shifted left by 16 when the routine returns.
            c.V0 = c.S0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 16, c.V0, prev);
        }

        addr = c.SP + 24u;
        // S0, S1 and RA get back their entry values, and the 32-byte frame is released.
        c.RA = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        addr = c.SP + 20u;
        c.S1 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
        addr = c.SP + 16u;
        c.S0 = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
        prevSp = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, prevSp);
    }
    // Function: SpuVmNoiseOn @ 0x800F43B0
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SpuVmNoiseOn(CpuContext c, IMemory m)
    {
        PSMemory ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800F43B0u);
        uint prevSp;
        uint prev;
        uint addr;

        prevSp = c.SP;
        // Only RA is saved in this 24-byte frame, since no other value is needed after the call.
        c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, prevSp);
        ps.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);

        prev = c.A0;
        // A0 and A1 are cut to 16 bits. The third and fourth arguments are fixed at 33023 (0x80FF)
        // and 24520 (0x5FC8).
        c.A0 = c.A0 & 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, (ushort)65535, c.A0, prev);
        prev = c.A1;
        c.A1 = c.A1 & 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, (ushort)65535, c.A1, prev);
        c.A2 = 33023u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)33023, c.A2, 0u);
        c.A3 = 24520u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)24520, c.A3, 0u);
        c.RA = 0x800F43CCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SpuVmNoiseOnWithAdsr(c, m); // (A0,A1,33023,24520)

        addr = c.SP + 16u;
        // RA is reloaded because the nested call overwrote it, and the frame is released.
        c.RA = ps.ReadU32(addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
        prevSp = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, prevSp);
    }
}
