/*
 * Builds an 8192-byte record in a buffer reached through the pointer word at 0x801D0000 - 19376,
 * hands that record to the Dispatch calls, and returns 1 in V0 on success or 0 otherwise. The
 * first 512 bytes are put together in the stack frame: four fixed bytes, 64 bytes produced by
 * func_801416B4 from the third argument, 32 bytes copied from the seventh argument and 384 bytes
 * copied from the sixth. If either of those two pointers is zero, func_800EAB88 is called on its
 * area with 0 and the area's length. Those 512 bytes are copied into the buffer, followed by the
 * payload length, a byte checksum, the payload taken from the fourth argument through
 * func_800EA0B0, and zero padding up to 8192. func_800E1390 then fills a small stack area from the
 * first two arguments, and up to seven attempts call func_8014FB24 and the Dispatch routines until
 * one of them passes every check. All state passes through the CpuContext registers, the emulated
 * stack and that one global pointer word.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014FC10(CpuContext c, IMemory m) {
        // The unaligned ReadWordLeft/ReadWordRight and WriteWordLeft/WriteWordRight helpers exist
        // only on PSMemory. The cast throws InvalidCastException if the IMemory passed in is a
        // different implementation.
        PSMemory ps = (PSMemory)m;
        // Paired with ExecutionTrace.Exit at the end. There is no early return, so every path,
        // including the rejected-size path, passes through both calls.
        ExecutionTrace.Enter(0x8014FC10);
        // t0–t3 and __tmp hold the operands of the previous step so the PGXP hooks can receive
        // both the old and the new value of a register.
        uint t1;
        uint t2;
        uint t3;
        uint __addr;
        uint __tmp;
        // t0 keeps the caller's SP so that the PGXP Addi report below can show the value before
        // the adjustment.
        uint t0 = c.SP;
        // Allocates a 600-byte frame. The bytes from SP+16 to SP+527 hold the 512-byte record
        // header, SP+528 to SP+567 hold a 40-byte area filled by func_800E1390, and SP+568 to
        // SP+599 hold the saved registers.
        c.SP = c.SP - 600;
        // Every CpuTracking line repeats the preceding operation to the PGXP tracker, using the
        // MIPS register number (29 is SP). These lines only report and never change c or memory,
        // so the emulated result is the same when tracking is off.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)(-600), c.SP, t0);
        // S2 has to be saved before it is reused. The epilogue reloads the caller's value from
        // this slot.
        ps.WriteU32(c.SP + 576, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 576, c.S2);
        __addr = c.SP + 616;
        // SP+616 is the caller's SP+16, where the fifth argument lives. S2 becomes the payload
        // length, which is used by the size check, the checksum loop, the header field at +512 and
        // the padding start.
        c.S2 = ps.ReadU32(__addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, __addr, c.S2);
        ps.WriteU32(c.SP + 568, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 568, c.S0);
        __addr = c.SP + 620;
        // The sixth argument, taken from the caller's SP+20, is a pointer to 384 bytes copied into
        // SP+144..527. When it is zero, that area goes to func_800EAB88 instead.
        c.S0 = ps.ReadU32(__addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, __addr, c.S0);
        ps.WriteU32(c.SP + 580, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 580, c.S3);
        __addr = c.SP + 624;
        // The seventh argument, taken from the caller's SP+24, is a pointer to 32 bytes copied
        // into SP+112..143. When it is zero, that area goes to func_800EAB88 instead.
        c.S3 = ps.ReadU32(__addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, __addr, c.S3);
        ps.WriteU32(c.SP + 584, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 584, c.S4);
        // The first argument is kept in S4 so that it survives the calls. It is passed again to
        // func_8014FB24 on every attempt, and S4+4 is passed to func_800E1390.
        c.S4 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 4, c.S4);
        ps.WriteU32(c.SP + 588, c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 588, c.S5);
        // The second argument is kept in S5 for the same later calls as S4.
        c.S5 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 5, c.S5);
        // The third argument is moved into A1 here so that it is already in place as the second
        // argument of func_801416B4. No step between here and that call writes A1.
        c.A1 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 6, c.A1);
        ps.WriteU32(c.SP + 592, c.S6);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 592, c.S6);
        // The fourth argument points to the payload of S2 bytes. It feeds the checksum loop and
        // func_800EA0B0.
        c.S6 = c.A3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 7, c.S6);
        ps.WriteU32(c.SP + 572, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 572, c.S1);
        t0 = 0x00000000;
        // S1 counts down the write attempts. Starting at 7, the decrement at the top of the retry
        // loop yields 6 down to 0 on seven passes, and the eighth decrement reaches -1 and ends
        // the loop with 0.
        c.S1 = 0x00000007;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 0, (ushort)0x00000007, c.S1, t0);
        t0 = c.S2;
        // The size check adds the 516 header bytes to the payload length and compares the sum
        // unsigned against 8193. For example, S2 = 7676 gives 8192, which is accepted, while S2 =
        // 7677 gives 8193, which is rejected. Because the addition wraps, a value such as S2 = -1
        // gives 515 and also passes.
        c.V0 = (uint)(c.S2 + (int)516);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 18, (short)(516), c.V0, t0);
        __tmp = c.V0;
        c.V0 = (uint)((uint)c.V0 < (uint)8193 ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)8193, c.V0, __tmp);
        if (c.V0 == 0) {
            // RA is stored on both branches because the common epilogue reloads it from SP+596 in
            // either case.
            ps.WriteU32(c.SP + 596, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 596, c.RA);
            // The rejected path returns 0 without calling anything or touching the buffer.
            c.V0 = 0x00000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
        } else {
            ps.WriteU32(c.SP + 596, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 596, c.RA);
            t0 = c.SP;
            // The 64-byte area starts at SP+20, directly after the four fixed bytes at SP+16..19.
            c.A0 = (uint)(c.SP + (int)20);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(20), c.A0, t0);
            t0 = 0x00000000;
            // A2 = 64 is the third argument of func_801416B4 and matches the size of the area from
            // SP+20 to SP+83.
            c.A2 = 0x00000040;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x00000040, c.A2, t0);
            t0 = 0x00000000;
            // These four byte stores put fixed values at SP+16..19, which become the first four
            // bytes of the 512-byte block copied into the buffer later. Each store is reported to
            // PGXP as InvalidateMem because a single byte cannot hold a tracked coordinate.
            c.V0 = 0x00000053;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x00000053, c.V0, t0);
            ps.WriteU8(c.SP + 16, (byte)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 16, c.V0);
            t0 = 0x00000000;
            c.V0 = 0x00000043;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x00000043, c.V0, t0);
            ps.WriteU8(c.SP + 17, (byte)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 17, c.V0);
            t0 = 0x00000000;
            c.V0 = 0x00000013;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x00000013, c.V0, t0);
            ps.WriteU8(c.SP + 18, (byte)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 18, c.V0);
            t0 = 0x00000000;
            c.V0 = 0x00000001;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x00000001, c.V0, t0);
            ps.WriteU8(c.SP + 19, (byte)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 19, c.V0);
            // RA is set to the address that follows the call in the MIPS code, the value a jal
            // would leave, so callees that read RA or the trace see a consistent link value.
            c.RA = 0x8014FC8C;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_801416B4(c, m);
            // A non-zero seventh argument means its 32 bytes are copied. This branch always uses
            // unaligned loads and stores, so any source address works.
            if (c.S3 != 0) {
                t0 = c.SP;
                // The load that follows overwrites A0, so the copy below relies only on the fixed
                // SP offsets.
                c.A0 = (uint)(c.SP + (int)112);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(112), c.A0, t0);
                // Each ReadWordLeft at offset +3 followed by ReadWordRight at +0 combines one
                // little-endian 32-bit word from any alignment, which is the lwl/lwr pair. Four
                // such pairs take 16 source bytes into V0, V1, A0 and A1. PGXP can only be told
                // that those registers are now untracked.
                c.V0 = ps.ReadWordLeft(c.V0, c.S3 + 3u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                c.V0 = ps.ReadWordRight(c.V0, c.S3 + 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                c.V1 = ps.ReadWordLeft(c.V1, c.S3 + 7u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.V1 = ps.ReadWordRight(c.V1, c.S3 + 4u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.A0 = ps.ReadWordLeft(c.A0, c.S3 + 11u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                c.A0 = ps.ReadWordRight(c.A0, c.S3 + 8u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                c.A1 = ps.ReadWordLeft(c.A1, c.S3 + 15u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                c.A1 = ps.ReadWordRight(c.A1, c.S3 + 12u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                // The paired WriteWordLeft/WriteWordRight stores put the same 16 bytes at
                // SP+112..127 without needing alignment on the destination side.
                ps.WriteWordLeft(c.SP + 115u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 115u, c.V0);
                ps.WriteWordRight(c.SP + 112u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 112u, c.V0);
                ps.WriteWordLeft(c.SP + 119u, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 119u, c.V1);
                ps.WriteWordRight(c.SP + 116u, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 116u, c.V1);
                ps.WriteWordLeft(c.SP + 123u, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 123u, c.A0);
                ps.WriteWordRight(c.SP + 120u, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 120u, c.A0);
                ps.WriteWordLeft(c.SP + 127u, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 127u, c.A1);
                ps.WriteWordRight(c.SP + 124u, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 124u, c.A1);
                // The second group of four words copies source bytes 16–31 into SP+128..143, which
                // completes the 32-byte area.
                c.V0 = ps.ReadWordLeft(c.V0, c.S3 + 19u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                c.V0 = ps.ReadWordRight(c.V0, c.S3 + 16u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                c.V1 = ps.ReadWordLeft(c.V1, c.S3 + 23u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.V1 = ps.ReadWordRight(c.V1, c.S3 + 20u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                c.A0 = ps.ReadWordLeft(c.A0, c.S3 + 27u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                c.A0 = ps.ReadWordRight(c.A0, c.S3 + 24u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                c.A1 = ps.ReadWordLeft(c.A1, c.S3 + 31u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                c.A1 = ps.ReadWordRight(c.A1, c.S3 + 28u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                ps.WriteWordLeft(c.SP + 131u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 131u, c.V0);
                ps.WriteWordRight(c.SP + 128u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 128u, c.V0);
                ps.WriteWordLeft(c.SP + 135u, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 135u, c.V1);
                ps.WriteWordRight(c.SP + 132u, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 132u, c.V1);
                ps.WriteWordLeft(c.SP + 139u, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 139u, c.A0);
                ps.WriteWordRight(c.SP + 136u, c.A0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 136u, c.A0);
                ps.WriteWordLeft(c.SP + 143u, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 143u, c.A1);
                ps.WriteWordRight(c.SP + 140u, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 140u, c.A1);
            } else {
                t0 = c.SP;
                // With no seventh argument, func_800EAB88 is called with the address of the
                // 32-byte area, 0 and the length 32, in place of the copy.
                c.A0 = (uint)(c.SP + (int)112);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(112), c.A0, t0);
                c.A1 = 0x00000000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                t0 = 0x00000000;
                c.A2 = 0x00000020;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x00000020, c.A2, t0);
                c.RA = 0x8014FCA0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EAB88(c, m);
            }
            // A non-zero sixth argument means 384 bytes are copied in three chunks of 128, to
            // SP+144, SP+272 and SP+400. Each chunk separately chooses an aligned or an unaligned
            // loop.
            if (c.S0 != 0) {
                t0 = c.SP;
                // A3 is the destination cursor for the first chunk.
                c.A3 = (uint)(c.SP + (int)144);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 29, (short)(144), c.A3, t0);
                t0 = c.S0;
                t1 = c.A3;
                // ORing the source and destination and masking with 3 gives zero only when both
                // are word aligned. For example, S0 = 0x80100000 selects the ReadU32/WriteU32
                // loop, while S0 = 0x80100002 gives 2 and selects the lwl/lwr loop.
                c.V0 = (uint)(t0 | t1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 16, 7, c.V0, t0, t1);
                __tmp = c.V0;
                c.V0 = c.V0 & 0x00000003;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)0x00000003, c.V0, __tmp);
                if (c.V0 == 0) {
                    c.A2 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 16, c.A2);
                    t0 = c.S0;
                    // T0 marks the end of the source chunk. The loop stops when the source cursor
                    // reaches exactly this value, so a 128-byte chunk takes eight 16-byte passes.
                    c.T0 = (uint)(c.S0 + (int)128);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 16, (short)(128), c.T0, t0);
                    while (true) {
                        // Each pass records its block in the trace and polls interrupts, so
                        // pending interrupts are serviced during long copies.
                        ExecutionTrace.Block(0x8014FDD4);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        t0 = c.A2;
                        c.V0 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
                        t0 = c.A2 + 4u;
                        c.V1 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t0, c.V1);
                        t0 = c.A2 + 8u;
                        c.A0 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t0, c.A0);
                        t0 = c.A2 + 12u;
                        c.A1 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, t0, c.A1);
                        // One aligned pass reads four words from A2 and stores them at A3 through
                        // A3+12.
                        ps.WriteU32(c.A3, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3, c.V0);
                        ps.WriteU32(c.A3 + 4, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.A3 + 4, c.V1);
                        ps.WriteU32(c.A3 + 8, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.A3 + 8, c.A0);
                        ps.WriteU32(c.A3 + 12, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.A3 + 12, c.A1);
                        t0 = c.A2;
                        c.A2 = (uint)(c.A2 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                        // The end test comes before A3 advances, so on exit A3 still points at the
                        // last 16-byte slot written.
                        if (c.A2 == c.T0) break;
                        t0 = c.A3;
                        c.A3 = (uint)(c.A3 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                    }
                } else {
                    // The unaligned variant walks the same cursors and end mark but uses the
                    // left/right load and store pairs for both sides.
                    c.A2 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 16, c.A2);
                    t0 = c.S0;
                    c.T0 = (uint)(c.S0 + (int)128);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 16, (short)(128), c.T0, t0);
                    while (true) {
                        ExecutionTrace.Block(0x8014FD7C);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.V0 = ps.ReadWordLeft(c.V0, c.A2 + 3u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V0 = ps.ReadWordRight(c.V0, c.A2 + 0u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V1 = ps.ReadWordLeft(c.V1, c.A2 + 7u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.V1 = ps.ReadWordRight(c.V1, c.A2 + 4u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.A0 = ps.ReadWordLeft(c.A0, c.A2 + 11u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.A0 = ps.ReadWordRight(c.A0, c.A2 + 8u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.A1 = ps.ReadWordLeft(c.A1, c.A2 + 15u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                        c.A1 = ps.ReadWordRight(c.A1, c.A2 + 12u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                        ps.WriteWordLeft(c.A3 + 3u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 3u, c.V0);
                        ps.WriteWordRight(c.A3 + 0u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 0u, c.V0);
                        ps.WriteWordLeft(c.A3 + 7u, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 7u, c.V1);
                        ps.WriteWordRight(c.A3 + 4u, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 4u, c.V1);
                        ps.WriteWordLeft(c.A3 + 11u, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 11u, c.A0);
                        ps.WriteWordRight(c.A3 + 8u, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 8u, c.A0);
                        ps.WriteWordLeft(c.A3 + 15u, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 15u, c.A1);
                        ps.WriteWordRight(c.A3 + 12u, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 12u, c.A1);
                        t0 = c.A2;
                        c.A2 = (uint)(c.A2 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                        if (c.A2 == c.T0) break;
                        t0 = c.A3;
                        c.A3 = (uint)(c.A3 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                    }
                }
                t0 = c.A3;
                // This final step of A3 mirrors the destination advance that sits in the branch
                // delay slot of the MIPS loop. The next instruction replaces A3 with the base of
                // the second chunk.
                c.A3 = (uint)(c.A3 + 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                t0 = c.SP;
                // The second chunk is written to SP+272..399 from source bytes S0+128..S0+255. The
                // loop has already left A2 at S0+128, and it is set again explicitly.
                c.A3 = (uint)(c.SP + (int)272);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 29, (short)(272), c.A3, t0);
                t0 = c.S0;
                c.A2 = (uint)(c.S0 + (int)128);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 16, (short)(128), c.A2, t0);
                t0 = c.A2;
                t1 = c.A3;
                c.V0 = (uint)(t0 | t1);
                // The alignment test is repeated for this chunk because the destination base
                // differs. In practice the result depends on S0, since SP+144, +272 and +400 share
                // the same low two bits.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 7, c.V0, t0, t1);
                __tmp = c.V0;
                c.V0 = c.V0 & 0x00000003;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)0x00000003, c.V0, __tmp);
                if (c.V0 == 0) {
                    t0 = c.S0;
                    // The end of the second source chunk is S0+256, again eight 16-byte passes.
                    c.T0 = (uint)(c.S0 + (int)256);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 16, (short)(256), c.T0, t0);
                    while (true) {
                        ExecutionTrace.Block(0x8014FE6C);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        t0 = c.A2;
                        c.V0 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
                        t0 = c.A2 + 4u;
                        c.V1 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t0, c.V1);
                        t0 = c.A2 + 8u;
                        c.A0 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t0, c.A0);
                        t0 = c.A2 + 12u;
                        c.A1 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, t0, c.A1);
                        ps.WriteU32(c.A3, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3, c.V0);
                        ps.WriteU32(c.A3 + 4, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.A3 + 4, c.V1);
                        ps.WriteU32(c.A3 + 8, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.A3 + 8, c.A0);
                        ps.WriteU32(c.A3 + 12, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.A3 + 12, c.A1);
                        t0 = c.A2;
                        c.A2 = (uint)(c.A2 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                        if (c.A2 == c.T0) break;
                        t0 = c.A3;
                        c.A3 = (uint)(c.A3 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                    }
                } else {
                    t0 = c.S0;
                    c.T0 = (uint)(c.S0 + (int)256);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 16, (short)(256), c.T0, t0);
                    while (true) {
                        ExecutionTrace.Block(0x8014FE18);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.V0 = ps.ReadWordLeft(c.V0, c.A2 + 3u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V0 = ps.ReadWordRight(c.V0, c.A2 + 0u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V1 = ps.ReadWordLeft(c.V1, c.A2 + 7u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.V1 = ps.ReadWordRight(c.V1, c.A2 + 4u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.A0 = ps.ReadWordLeft(c.A0, c.A2 + 11u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.A0 = ps.ReadWordRight(c.A0, c.A2 + 8u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.A1 = ps.ReadWordLeft(c.A1, c.A2 + 15u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                        c.A1 = ps.ReadWordRight(c.A1, c.A2 + 12u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                        ps.WriteWordLeft(c.A3 + 3u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 3u, c.V0);
                        ps.WriteWordRight(c.A3 + 0u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 0u, c.V0);
                        ps.WriteWordLeft(c.A3 + 7u, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 7u, c.V1);
                        ps.WriteWordRight(c.A3 + 4u, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 4u, c.V1);
                        ps.WriteWordLeft(c.A3 + 11u, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 11u, c.A0);
                        ps.WriteWordRight(c.A3 + 8u, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 8u, c.A0);
                        ps.WriteWordLeft(c.A3 + 15u, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 15u, c.A1);
                        ps.WriteWordRight(c.A3 + 12u, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 12u, c.A1);
                        t0 = c.A2;
                        c.A2 = (uint)(c.A2 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                        if (c.A2 == c.T0) break;
                        t0 = c.A3;
                        c.A3 = (uint)(c.A3 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                    }
                }
                t0 = c.A3;
                c.A3 = (uint)(c.A3 + 16);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                t0 = c.SP;
                // The third chunk is written to SP+400..527 from source bytes S0+256..S0+383. Its
                // last byte is SP+527, right where the 512-byte block ends.
                c.A3 = (uint)(c.SP + (int)400);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 29, (short)(400), c.A3, t0);
                t0 = c.S0;
                c.A2 = (uint)(c.S0 + (int)256);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 16, (short)(256), c.A2, t0);
                t0 = c.A2;
                t1 = c.A3;
                c.V0 = (uint)(t0 | t1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 7, c.V0, t0, t1);
                __tmp = c.V0;
                c.V0 = c.V0 & 0x00000003;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)0x00000003, c.V0, __tmp);
                if (c.V0 == 0) {
                    t0 = c.S0;
                    // The end of the third source chunk is S0+384, which completes the 384-byte
                    // copy.
                    c.T0 = (uint)(c.S0 + (int)384);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 16, (short)(384), c.T0, t0);
                    while (true) {
                        ExecutionTrace.Block(0x8014FF04);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        t0 = c.A2;
                        c.V0 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
                        t0 = c.A2 + 4u;
                        c.V1 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t0, c.V1);
                        t0 = c.A2 + 8u;
                        c.A0 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t0, c.A0);
                        t0 = c.A2 + 12u;
                        c.A1 = ps.ReadU32(t0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, t0, c.A1);
                        ps.WriteU32(c.A3, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3, c.V0);
                        ps.WriteU32(c.A3 + 4, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.A3 + 4, c.V1);
                        ps.WriteU32(c.A3 + 8, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.A3 + 8, c.A0);
                        ps.WriteU32(c.A3 + 12, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.A3 + 12, c.A1);
                        t0 = c.A2;
                        c.A2 = (uint)(c.A2 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                        if (c.A2 == c.T0) break;
                        t0 = c.A3;
                        c.A3 = (uint)(c.A3 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                    }
                } else {
                    t0 = c.S0;
                    c.T0 = (uint)(c.S0 + (int)384);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 16, (short)(384), c.T0, t0);
                    while (true) {
                        ExecutionTrace.Block(0x8014FEB0);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.V0 = ps.ReadWordLeft(c.V0, c.A2 + 3u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V0 = ps.ReadWordRight(c.V0, c.A2 + 0u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        c.V1 = ps.ReadWordLeft(c.V1, c.A2 + 7u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.V1 = ps.ReadWordRight(c.V1, c.A2 + 4u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        c.A0 = ps.ReadWordLeft(c.A0, c.A2 + 11u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.A0 = ps.ReadWordRight(c.A0, c.A2 + 8u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.A1 = ps.ReadWordLeft(c.A1, c.A2 + 15u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                        c.A1 = ps.ReadWordRight(c.A1, c.A2 + 12u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                        ps.WriteWordLeft(c.A3 + 3u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 3u, c.V0);
                        ps.WriteWordRight(c.A3 + 0u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 0u, c.V0);
                        ps.WriteWordLeft(c.A3 + 7u, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 7u, c.V1);
                        ps.WriteWordRight(c.A3 + 4u, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 4u, c.V1);
                        ps.WriteWordLeft(c.A3 + 11u, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 11u, c.A0);
                        ps.WriteWordRight(c.A3 + 8u, c.A0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 8u, c.A0);
                        ps.WriteWordLeft(c.A3 + 15u, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 15u, c.A1);
                        ps.WriteWordRight(c.A3 + 12u, c.A1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 12u, c.A1);
                        t0 = c.A2;
                        c.A2 = (uint)(c.A2 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                        if (c.A2 == c.T0) break;
                        t0 = c.A3;
                        c.A3 = (uint)(c.A3 + 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                    }
                }
                t0 = c.A3;
                c.A3 = (uint)(c.A3 + 16);
                // The trailing advance is again overwritten before A3 is read, this time by the
                // buffer pointer loaded for the 512-byte copy.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
            } else {
                t0 = c.SP;
                // With no sixth argument, func_800EAB88 is called three times, each with one
                // 128-byte chunk base, 0 and 128. Together they cover the same SP+144..527 range
                // the copy would have filled.
                c.A3 = (uint)(c.SP + (int)144);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 29, (short)(144), c.A3, t0);
                t0 = c.SP;
                c.A0 = (uint)(c.SP + (int)144);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(144), c.A0, t0);
                c.A1 = 0x00000000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                t0 = 0x00000000;
                c.A2 = 0x00000080;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x00000080, c.A2, t0);
                c.RA = 0x8014FD40;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EAB88(c, m);
                t0 = c.SP;
                c.A0 = (uint)(c.SP + (int)272);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(272), c.A0, t0);
                c.A1 = 0x00000000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                t0 = 0x00000000;
                c.A2 = 0x00000080;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x00000080, c.A2, t0);
                c.RA = 0x8014FD50;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EAB88(c, m);
                t0 = c.SP;
                c.A0 = (uint)(c.SP + (int)400);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(400), c.A0, t0);
                c.A1 = 0x00000000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                t0 = 0x00000000;
                c.A2 = 0x00000080;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x00000080, c.A2, t0);
                c.RA = 0x8014FD60;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                func_800EAB88(c, m);
            }
            // T1 collects the checksum that is stored at buffer offset 516. It stays 0 when the
            // payload length is zero or negative.
            c.T1 = 0x00000000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(9, 0, c.T1);
            // The comparison is signed, so S2 = 0 or any negative length skips the loop and leaves
            // V1 = 0 and T1 = 0.
            if ((int)c.S2 <= 0) {
                c.V1 = 0x00000000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 0, c.V1);
            } else {
                c.V1 = 0x00000000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 0, c.V1);
                c.A0 = c.S6;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 22, c.A0);
                // Each pass adds the unsigned payload byte plus its index to T1, so the checksum
                // is the sum of (byte[i] + i) for i from 0 to S2-1, wrapping at 32 bits. For
                // example, bytes 10, 20, 30 give 10 + 21 + 32 = 63.
                while (true) {
                    ExecutionTrace.Block(0x8014FF40);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    c.V0 = ps.ReadU8(c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    t0 = c.V0;
                    t1 = c.V1;
                    c.V0 = t0 + t1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t0, t1);
                    t2 = c.T1;
                    t3 = c.V0;
                    c.T1 = t2 + t3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(9, 9, 2, c.T1, t2, t3);
                    t0 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)(1), c.V1, t0);
                    t0 = c.V1;
                    t1 = c.S2;
                    // The signed index test ends the loop after exactly S2 bytes. The pointer
                    // advance after the break point is skipped on the final pass and then done
                    // below.
                    c.V0 = (uint)((int)t0 < (int)t1 ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 3, 18, c.V0, t0, t1);
                    if (c.V0 == 0) break;
                    t0 = c.A0;
                    c.A0 = (uint)(c.A0 + 1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)(1), c.A0, t0);
                }
                t0 = c.A0;
                // This trailing advance of A0 matches the loop's delay slot. A0 is reloaded before
                // its next use.
                c.A0 = (uint)(c.A0 + 1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)(1), c.A0, t0);
            }
            // The word at 0x801D0000 - 19376 holds the address of the 8192-byte output buffer. It
            // is read again before each later use rather than kept in a register.
            c.A3 = 0x801D0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
            t0 = c.A3 - 19376u;
            c.A3 = ps.ReadU32(t0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, t0, c.A3);
            t0 = c.SP;
            // The 512-byte block from SP+16 to SP+527 is copied to the start of the buffer, with
            // the same aligned-or-unaligned choice as the chunk copies above.
            c.A2 = (uint)(c.SP + (int)16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 29, (short)(16), c.A2, t0);
            t0 = c.A2;
            t1 = c.A3;
            c.V0 = (uint)(t0 | t1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(2, 6, 7, c.V0, t0, t1);
            __tmp = c.V0;
            c.V0 = c.V0 & 0x00000003;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 2, (ushort)0x00000003, c.V0, __tmp);
            if (c.V0 == 0) {
                t0 = c.SP;
                // SP+528 is the end mark for the source, so 512 bytes move in 32 passes of 16.
                c.T0 = (uint)(c.SP + (int)528);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 29, (short)(528), c.T0, t0);
                while (true) {
                    ExecutionTrace.Block(0x8014FFD0);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    t0 = c.A2;
                    c.V0 = ps.ReadU32(t0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
                    t0 = c.A2 + 4u;
                    c.V1 = ps.ReadU32(t0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, t0, c.V1);
                    t0 = c.A2 + 8u;
                    c.A0 = ps.ReadU32(t0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, t0, c.A0);
                    t0 = c.A2 + 12u;
                    c.A1 = ps.ReadU32(t0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, t0, c.A1);
                    ps.WriteU32(c.A3, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.A3, c.V0);
                    ps.WriteU32(c.A3 + 4, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.A3 + 4, c.V1);
                    ps.WriteU32(c.A3 + 8, c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, c.A3 + 8, c.A0);
                    ps.WriteU32(c.A3 + 12, c.A1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(5, c.A3 + 12, c.A1);
                    t0 = c.A2;
                    c.A2 = (uint)(c.A2 + 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                    if (c.A2 == c.T0) break;
                    t0 = c.A3;
                    c.A3 = (uint)(c.A3 + 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                }
            } else {
                // The unaligned variant handles a buffer pointer whose low two bits are not zero.
                // SP+16 itself keeps SP's alignment.
                t0 = c.SP;
                c.T0 = (uint)(c.SP + (int)528);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(8, 29, (short)(528), c.T0, t0);
                while (true) {
                    ExecutionTrace.Block(0x8014FF7C);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    c.V0 = ps.ReadWordLeft(c.V0, c.A2 + 3u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    c.V0 = ps.ReadWordRight(c.V0, c.A2 + 0u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                    c.V1 = ps.ReadWordLeft(c.V1, c.A2 + 7u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                    c.V1 = ps.ReadWordRight(c.V1, c.A2 + 4u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                    c.A0 = ps.ReadWordLeft(c.A0, c.A2 + 11u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                    c.A0 = ps.ReadWordRight(c.A0, c.A2 + 8u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                    c.A1 = ps.ReadWordLeft(c.A1, c.A2 + 15u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                    c.A1 = ps.ReadWordRight(c.A1, c.A2 + 12u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(5);
                    ps.WriteWordLeft(c.A3 + 3u, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 3u, c.V0);
                    ps.WriteWordRight(c.A3 + 0u, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 0u, c.V0);
                    ps.WriteWordLeft(c.A3 + 7u, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 7u, c.V1);
                    ps.WriteWordRight(c.A3 + 4u, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 4u, c.V1);
                    ps.WriteWordLeft(c.A3 + 11u, c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 11u, c.A0);
                    ps.WriteWordRight(c.A3 + 8u, c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 8u, c.A0);
                    ps.WriteWordLeft(c.A3 + 15u, c.A1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 15u, c.A1);
                    ps.WriteWordRight(c.A3 + 12u, c.A1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A3 + 12u, c.A1);
                    t0 = c.A2;
                    c.A2 = (uint)(c.A2 + 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)(16), c.A2, t0);
                    if (c.A2 == c.T0) break;
                    t0 = c.A3;
                    c.A3 = (uint)(c.A3 + 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
                }
            }
            t0 = c.A3;
            c.A3 = (uint)(c.A3 + 16);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(7, 7, (short)(16), c.A3, t0);
            c.V0 = 0x801D0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            t0 = c.V0 - 19376u;
            // The buffer pointer is read again for the header fields and the payload copy.
            c.V0 = ps.ReadU32(t0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
            c.A1 = c.S6;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 22, c.A1);
            c.A2 = c.S2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 18, c.A2);
            t0 = c.V0;
            // A0 = buffer+520, A1 = payload pointer and A2 = S2 are the arguments to
            // func_800EA0B0. The payload therefore occupies buffer offsets 520 to 519+S2.
            c.A0 = (uint)(c.V0 + (int)520);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 2, (short)(520), c.A0, t0);
            // The payload length goes into buffer offset 512 and the checksum from T1 into offset
            // 516. Both are stored before func_800EA0B0 runs, and they lie below the range it is
            // given.
            ps.WriteU32(c.V0 + 512, c.S2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.V0 + 512, c.S2);
            ps.WriteU32(c.V0 + 516, c.T1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(9, c.V0 + 516, c.T1);
            c.RA = 0x80150020;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            t0 = c.S2;
            // Padding starts at offset S2+520. For example, S2 = 100 zeroes offsets 620 through
            // 8191, which is 7572 bytes. When S2+520 is already 8192 or more, the signed test
            // skips the loop.
            c.V1 = (uint)(c.S2 + (int)520);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 18, (short)(520), c.V1, t0);
            t0 = c.V1;
            c.V0 = (uint)((int)t0 < (int)8192 ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, (short)(8192), c.V0, t0);
            if (c.V0 == 0) {
                t0 = c.SP;
                c.A0 = (uint)(c.SP + (int)528);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
            } else {
                t0 = c.SP;
                c.A0 = (uint)(c.SP + (int)528);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
                while (true) {
                    ExecutionTrace.Block(0x80150030);
                    RecompOne.Runtime.Interrupts.Poll(c, m);
                    // The buffer pointer is reloaded from the global on every pass, so each zero
                    // byte is written through its current value.
                    c.V0 = 0x801D0000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                    t0 = c.V0 - 19376u;
                    c.V0 = ps.ReadU32(t0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, t0, c.V0);
                    t0 = c.V0;
                    t1 = c.V1;
                    c.V0 = (uint)(t0 + t1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, t0, t1);
                    t0 = c.V1;
                    c.V1 = c.V1 + 1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)(1), c.V1, t0);
                    // A single zero byte at buffer+V1. V1 has already been incremented for the
                    // next test, which stops once it reaches 8192.
                    ps.WriteU8(c.V0, 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.V0, 0x00000000);
                    t0 = c.V1;
                    c.V0 = (uint)((int)t0 < (int)8192 ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, (short)(8192), c.V0, t0);
                    if (c.V0 == 0) break;
                    t0 = c.SP;
                    // A0 is set to SP+528 on every pass and again after the loop, so A0 points at
                    // the 40-byte area by whichever path arrives at func_800E1390.
                    c.A0 = (uint)(c.SP + (int)528);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
                }
                t0 = c.SP;
                c.A0 = (uint)(c.SP + (int)528);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
            }
            c.A1 = 0x801D0000;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
            t0 = c.A1;
            // The second argument of func_800E1390 is the fixed address 0x801D0000 - 17840. The
            // third is the first argument plus 4, and the fourth is the second argument. The call
            // receives SP+528 in A0, and that area lies below the saved registers at SP+568, so at
            // most 40 bytes fit.
            c.A1 = c.A1 - 17840u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)(-17840), c.A1, t0);
            t0 = c.S4;
            c.A2 = (uint)(c.S4 + (int)4);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 20, (short)(4), c.A2, t0);
            c.A3 = c.S5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 21, c.A3);
            c.RA = 0x80150068;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800E1390(c, m);
            while (true) {
                // The decrement happens before the test, so the exit value is reached only after
                // seven full attempts. A `continue` from inside a pass also comes back here and
                // uses up one attempt.
                t0 = c.S1;
                c.S1 = c.S1 - 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)(-1), c.S1, t0);
                c.V0 = 0xFFFFFFFF;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
                if (c.S1 == c.V0) {
                    // When all attempts are exhausted the function returns 0 in V0, even if an
                    // earlier pass set V0 to 1.
                    c.V0 = 0x00000000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 0, c.V0);
                    break;
                }
                ExecutionTrace.Block(0x80150070);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                c.A0 = c.S4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 20, c.A0);
                c.A1 = c.S5;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 21, c.A1);
                c.RA = 0x8015007C;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // func_8014FB24 receives the first two arguments again on every attempt. Its V0
                // decides whether the DispatchWithArg50 call with 0x10200 comes before the call
                // with 2.
                func_8014FB24(c, m);
                if (c.V0 != 0) {
                    t0 = c.SP;
                    // A non-zero result goes straight to the DispatchWithArg50 call with 2, using
                    // the SP+528 area as its first argument.
                    c.A0 = (uint)(c.SP + (int)528);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
                } else {
                    t0 = c.SP;
                    c.A0 = (uint)(c.SP + (int)528);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
                    // A zero result first calls DispatchWithArg50 with the SP+528 area and
                    // 0x10200, built from 0x10000 OR 0x200.
                    c.A1 = 0x00010000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    t0 = c.A1;
                    c.A1 = c.A1 | 512;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 5, (ushort)0x0200, c.A1, t0);
                    c.RA = 0x80150090;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    DispatchWithArg50(c, m);
                    c.S0 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                    // A negative result from that call abandons this attempt and returns to the
                    // countdown at the loop top.
                    if ((int)c.S0 < 0) continue;
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    c.RA = 0x801500A4;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // A non-negative result is passed as the only argument to DispatchWithArg54
                    // before the attempt goes on. The return value of this call is not examined.
                    DispatchWithArg54(c, m);
                    t0 = c.SP;
                    c.A0 = (uint)(c.SP + (int)528);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 29, (short)(528), c.A0, t0);
                }
                t0 = 0x00000000;
                // DispatchWithArg50 is called again with the SP+528 area and 2. Its result in S0
                // is treated as failed when negative, in which case the pass ends and the loop
                // counts down.
                c.A1 = 0x00000002;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)0x00000002, c.A1, t0);
                c.RA = 0x801500B0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                DispatchWithArg50(c, m);
                c.S0 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                if ((int)c.S0 >= 0) {
                    c.A1 = 0x801D0000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                    t0 = c.A1 - 19376u;
                    // DispatchWithArg53 receives the S0 result, the current buffer pointer and
                    // 0x2000. That length is the full 8192-byte record: the 512-byte block, 8
                    // header bytes, the payload and the padding.
                    c.A1 = ps.ReadU32(t0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, t0, c.A1);
                    c.A0 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                    t0 = 0x00000000;
                    c.A2 = 0x00002000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)0x00002000, c.A2, t0);
                    c.RA = 0x801500D0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    DispatchWithArg53(c, m);
                    t0 = 0x00000000;
                    c.V1 = 0x00002000;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)0x00002000, c.V1, t0);
                    // Only a return equal to 0x2000 counts as complete. Any other value ends this
                    // pass, and the loop goes on to the next attempt.
                    if (c.V0 == c.V1) {
                        c.A0 = c.S0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 0x801500E4;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        DispatchWithArg54(c, m);
                        // Success also requires DispatchWithArg54, called with S0, to return that
                        // same S0 value. Only then does the function leave the loop with V0 = 1.
                        if (c.V0 == c.S0) {
                            t0 = 0x00000000;
                            c.V0 = 0x00000001;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x00000001, c.V0, t0);
                            break;
                        }
                        t0 = 0x00000000;
                        // This path sets V0 to 1 without breaking out of the loop. The next pass
                        // overwrites V0, so the final result here still depends on later attempts
                        // or on the countdown reaching zero.
                        c.V0 = 0x00000001;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)0x00000001, c.V0, t0);
                    }
                }
            }
        }
        // The epilogue reloads RA and S6 down to S0 from the slots used by the prologue, in
        // reverse order. Every exit path, including the rejected-size one, arrives here with V0
        // already set.
        t0 = c.SP + (uint)596;
        c.RA = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, t0, c.RA);
        t0 = c.SP + (uint)592;
        c.S6 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, t0, c.S6);
        t0 = c.SP + (uint)588;
        c.S5 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, t0, c.S5);
        t0 = c.SP + (uint)584;
        c.S4 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, t0, c.S4);
        t0 = c.SP + (uint)580;
        c.S3 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, t0, c.S3);
        t0 = c.SP + (uint)576;
        c.S2 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, t0, c.S2);
        t0 = c.SP + (uint)572;
        c.S1 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, t0, c.S1);
        t0 = c.SP + (uint)568;
        c.S0 = ps.ReadU32(t0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, t0, c.S0);
        t0 = c.SP;
        // Releases the 600-byte frame, restoring the caller's SP. The result stays in V0.
        c.SP = (uint)(c.SP + (int)600);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)600, c.SP, t0);
        // Closes the trace scope opened by ExecutionTrace.Enter at the start of the function.
        ExecutionTrace.Exit();
    }
}
