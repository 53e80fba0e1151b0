/*
 * Runs one guest routine on a CpuContext and PSMemory, using the MIPS calling convention:
 * arguments arrive in A0–A3 plus two halfwords in the caller's stack argument area, the result
 * leaves in V0, and S0–S7, FP and RA are saved in a 0x140-byte frame and restored at the end. It
 * calls SpuVmVSetUp and returns 0xFFFFFFFF if that call returns nonzero. Otherwise it copies its
 * arguments and fields of a 16-byte record into a block of globals just below 0x801F0000. It also
 * returns 0xFFFFFFFF unless one global byte is below a limit read through a global pointer. With a
 * zero fifth argument it returns whatever func_800F4F98 returns. Otherwise func_800F2620 fills two
 * stack buffers and returns a count; each entry fills a 52-byte slot in a table at 0x801D2A98 and
 * calls further helpers, and the result is a bitmask of slot numbers or 0xFFFFFFFF.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// How the arguments are kept: A0's low half becomes S4 and, sign-extended, S3. A1's low half,
    /// sign-extended, becomes S1. A2's low half, sign-extended, becomes S0 and is also stored at
    /// SP+0x110. A3 is kept whole in S6. The halfwords from the caller's frame become S5 and FP. V0
    /// is the only result; every register saved in the prologue is reloaded before returning.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F4ACC(CpuContext c, IMemory m) {
        // The explicit cast needs the IMemory passed in to be a PSMemory; any other implementation
        // makes this line throw InvalidCastException before any guest state is touched.
        var mem = (PSMemory)m;
        // 2148485836 is the decimal form of 0x800F4ACC, the same number that appears in the method
        // name, so the trace entry names this routine by its guest address.
        ExecutionTrace.Enter(2148485836);
        // The old SP is kept only so the tracking call below can see the input of the add; the
        // guest register itself is updated in place.
        uint t7_800f4acc = c.SP;
        // Adding 0xFFFFFEC0 to a uint wraps around, so this subtracts 0x140. For example, SP
        // 0x801FFF00 becomes 0x801FFDC0. The epilogue adds 0x140 back, so both must change
        // together if the frame size changes.
        c.SP = c.SP + 0xFFFFFEC0;
        // Every guest step is followed by the same guarded call. When Pgxp.CpuTracking is set,
        // PgxpCpu is told which registers or address the step used and what value resulted. Keep
        // the pair in step if a guest step is edited.
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, unchecked((short)0xFEC0), c.SP, t7_800f4acc); }
        // The caller's RA, FP and S7 down to S0 go to offsets 0x13C down to 0x118, one word each.
        // Offsets 0x10 to 0x10F hold two scratch buffers and 0x110 holds a saved halfword, so the
        // saved-register block must stay above 0x113.
        mem.WriteU32(c.SP + 0x13C, c.RA);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 0x13C, c.RA); }
        mem.WriteU32(c.SP + 0x138, c.FP);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(30, c.SP + 0x138, c.FP); }
        mem.WriteU32(c.SP + 0x134, c.S7);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(23, c.SP + 0x134, c.S7); }
        mem.WriteU32(c.SP + 0x130, c.S6);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(22, c.SP + 0x130, c.S6); }
        mem.WriteU32(c.SP + 0x12C, c.S5);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(21, c.SP + 0x12C, c.S5); }
        mem.WriteU32(c.SP + 0x128, c.S4);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(20, c.SP + 0x128, c.S4); }
        mem.WriteU32(c.SP + 0x124, c.S3);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(19, c.SP + 0x124, c.S3); }
        mem.WriteU32(c.SP + 0x120, c.S2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(18, c.SP + 0x120, c.S2); }
        mem.WriteU32(c.SP + 0x11C, c.S1);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(17, c.SP + 0x11C, c.S1); }
        mem.WriteU32(c.SP + 0x118, c.S0);
        if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 0x118, c.S0); }
        // A0 is about to be replaced by the first argument for SpuVmVSetUp, so its incoming value
        // is parked in V1 and later copied into S4 and S3.
        c.V1 = c.A0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 4, c.V1); }
        // S2 accumulates the return value of the buffer loop. It starts at 0, which is what the
        // method returns when func_800F2620 reports no entries.
        c.S2 = 0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 0, c.S2); }
        uint t0_800f4b40 = c.A1;
        // Shifting left by 16 and then arithmetically right by 16 sign-extends the low halfword.
        // For example, A1 = 0x0001FFFE becomes 0xFFFE0000 and then 0xFFFFFFFE, which is -2. The
        // upper half of the incoming value is discarded.
        c.A1 = c.A1 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(5, 5, 16, c.A1, t0_800f4b40); }
        uint t8_800f4b44 = c.A1;
        c.S1 = (uint)((int)c.A1 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(17, 5, 16, c.S1, t8_800f4b44); }
        // SpuVmVSetUp receives the sign-extended A1 as its first argument. S1 keeps the same value
        // only until the loop reuses S1 as its index.
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 17, c.A0); }
        uint t4_800f4b50 = c.A2;
        // The same sign-extension is applied to A2. S0 holds it for the record lookup below and as
        // the third argument on the func_800F4F98 path. S0 is later repurposed as a pointer to the
        // globals block.
        c.V0 = c.A2 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 6, 16, c.V0, t4_800f4b50); }
        uint t5_800f4b54 = c.V0;
        c.S0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(16, 2, 16, c.S0, t5_800f4b54); }
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 16, c.A1); }
        c.S4 = c.V1;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(20, 3, c.S4); }
        // Only A2's low half is stored here. The loop later reads it back into T0 and writes it to
        // field 0x12 of each slot; nothing else in the method reloads it.
        mem.WriteU16(c.SP + 0x110, (ushort)c.A2);
        if (Pgxp.CpuTracking) { PgxpCpu.Sh(6, c.SP + 0x110, c.A2); }
        // A3 is kept whole in S6. Later uses truncate it: one byte for 0x801EA0AA, a halfword for
        // slot field 0x0C, and A3 & 0xFFFF on the func_800F4F98 path.
        c.S6 = c.A3;
        if (Pgxp.CpuTracking) { PgxpCpu.Move(22, 7, c.S6); }
        uint t5_800f4b78 = c.SP + 0x150;
        // After the 0x140 subtraction, SP+0x150 is the entry SP plus 0x10. That is the first slot
        // past the 16-byte area the convention reserves for the four register arguments, so this
        // reads the fifth argument. ReadU16 zero-extends it, so S5 is never negative.
        c.S5 = mem.ReadU16(t5_800f4b78);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(21, t5_800f4b78, c.S5); }
        uint t6_800f4b7c = c.SP + 0x154;
        // SP+0x154 is the sixth argument slot. Only its low half is read into FP, and only its low
        // byte reaches memory, at 0x801EA0AD and slot field 0x0A.
        c.FP = mem.ReadU16(t6_800f4b7c);
        if (Pgxp.CpuTracking) { PgxpCpu.Lh(30, t6_800f4b7c, c.FP); }
        uint t2_800f4b84 = c.V1;
        // S3 gets A0's low half, sign-extended. It is passed on only on the zero-fifth-argument
        // path; on the buffer path it is overwritten with func_800F2620's count before any use.
        c.V1 = c.V1 << 16;
        if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 16, c.V1, t2_800f4b84); }
        uint t4_800f4b88 = c.V1;
        c.S3 = (uint)((int)c.V1 >> 16);
        if (Pgxp.CpuTracking) { PgxpCpu.Sra(19, 3, 16, c.S3, t4_800f4b88); }
        // RA is given the return-point constant before each call, as a guest jump-and-link would
        // set it. The caller's own RA is safe in the frame and is restored in the epilogue.
        c.RA = 0x800f4b38;
        if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
        Jet_Moto_main.SpuVmVSetUp(c, m);
        // Any nonzero result from SpuVmVSetUp ends the method with V0 = 0xFFFFFFFF before any
        // global is written. Control falls straight to the epilogue.
        if (c.V0 != 0) {
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
        } else {
            // V0 is preset to 0xFFFFFFFF here as well. It remains the return value if the limit
            // check below fails.
            c.V0 = 0xFFFFFFFF;
            if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
            c.V1 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            // 0x801F0000 - 0x6128 is 0x801E9ED8. The word there is used as the base address of an
            // array of 16-byte records, indexed by the sign-extended third argument.
            uint t2_800f4bc4 = c.V1 - 0x6128;
            c.V1 = mem.ReadU32(t2_800f4bc4);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t2_800f4bc4, c.V1); }
            c.S7 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(23, c.S7); }
            uint t8_800f4bd4 = c.S7;
            // Subtracting 0x5F42 leaves S7 = 0x801EA0BE, the anchor of the globals block this
            // method fills. S7 is callee-saved under the convention this method itself follows, so
            // the anchor holds across every call below. The loop derives S0 = S7 + 2 from it.
            c.S7 = c.S7 - 0x5F42;
            if (Pgxp.CpuTracking) { PgxpCpu.Addi(23, 23, unchecked((short)0xA0BE), c.S7, t8_800f4bd4); }
            // A0's low half is stored at 0x801EA0BE.
            mem.WriteU16(c.S7, (ushort)c.S4);
            if (Pgxp.CpuTracking) { PgxpCpu.Sh(20, c.S7, c.S4); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            // These four byte stores fill 0x801EA0AA to 0x801EA0AD with A3's low byte, a zero, the
            // fifth argument's low byte and the sixth argument's low byte. The byte stores report
            // InvalidateMem rather than a mirrored store.
            mem.WriteU8(c.At - 0x5F56, (byte)c.S6);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F56, c.S6); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU8(c.At - 0x5F55, (byte)0);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F55, 0); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU8(c.At - 0x5F54, (byte)c.S5);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F54, c.S5); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU8(c.At - 0x5F53, (byte)c.FP);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F53, c.FP); }
            uint t7_800f4c0c = c.S0;
            // The record address is the base word plus S0 * 16. For example, a third argument of 3
            // selects base + 0x30. Bytes 1 and 4 of that record go to 0x801EA0B2 and 0x801EA0B3,
            // and byte 0 goes to 0x801EA0A8.
            c.V0 = c.S0 << 4;
            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 16, 4, c.V0, t7_800f4c0c); }
            uint t8_800f4c10 = c.V0;
            uint t9_800f4c10 = c.V1;
            c.V0 = t8_800f4c10 + t9_800f4c10;
            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t8_800f4c10, t9_800f4c10); }
            c.V1 = mem.ReadU8(c.V0 + 0x1);
            // Byte loads are reported with Invalidate instead of a mirrored load, so tracking
            // drops what it held for that register.
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU8(c.At - 0x5F4E, (byte)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4E, c.V1); }
            c.V1 = mem.ReadU8(c.V0 + 0x4);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU8(c.At - 0x5F4D, (byte)c.V1);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F4D, c.V1); }
            c.V0 = mem.ReadU8(c.V0 + 0x0);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            c.V1 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
            // 0x801E9EE8 holds a second pointer. Its halfword at offset 0x12 is the limit used in
            // the check below. The load is placed between the record reads, so V0 still holds
            // record byte 0 when it is stored.
            uint t2_800f4c2c = c.V1 - 0x6118;
            c.V1 = mem.ReadU32(t2_800f4c2c);
            if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, t2_800f4c2c, c.V1); }
            c.At = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
            mem.WriteU8(c.At - 0x5F58, (byte)c.V0);
            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At - 0x5F58, c.V0); }
            c.V0 = 0x801F0000;
            if (Pgxp.CpuTracking) { PgxpCpu.Lui(2, c.V0); }
            // 0x801EA0AF is read but never written in this method. The same byte is read again in
            // the loop, where it picks which block of 32-byte records is used.
            c.V0 = mem.ReadU8(c.V0 - 0x5F51);
            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
            uint t3_800f4c44 = c.V1 + 0x12;
            c.V1 = mem.ReadU16(t3_800f4c44);
            if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t3_800f4c44, c.V1); }
            uint t4_800f4c48 = c.V0;
            uint t5_800f4c48 = c.V1;
            // This is an unsigned less-than, and both values are zero-extended. With the byte at 4
            // and a limit of 4, V0 becomes 0 and the method returns 0xFFFFFFFF. With a limit of 5
            // it goes on.
            c.V0 = (uint)(t4_800f4c48 < t5_800f4c48 ? 1 : 0);
            if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 2, 3, c.V0, t4_800f4c48, t5_800f4c48); }
            if (c.V0 == 0) {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
            } else {
                // This preset is overwritten on both inner paths when V0 is set from S2 just
                // before the epilogue, so it does not reach the caller.
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) { PgxpCpu.Const(2, c.V0); }
                // The fifth argument selects the path. Zero hands the work to func_800F4F98 with
                // the kept arguments; any nonzero value uses func_800F2620's buffers and the slot
                // loop.
                if (c.S5 != 0) {
                    uint t6_800f4c58 = c.SP;
                    // func_800F2620 is given two stack buffers. The one at SP+0x90 occupies frame
                    // bytes 0x90 to 0x10F and the one at SP+0x10 occupies 0x10 to 0x8F. The loop
                    // reads entry i of each by adding the index to these offsets.
                    c.A0 = c.SP + 0x90;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, (short)0x90, c.A0, t6_800f4c58); }
                    uint t8_800f4c78 = c.SP;
                    c.A1 = c.SP + 0x10;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 29, (short)0x10, c.A1, t8_800f4c78); }
                    c.RA = 0x800F4BF8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F2620(c, m);
                    // The count comes back in V0 and is kept in callee-saved S3. Only its low byte
                    // is used, both for this test and for the loop bound.
                    c.S3 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(19, 2, c.S3); }
                    uint t9_800f4c88 = c.S3;
                    c.V0 = c.S3 & 0xFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 19, (ushort)0xFF, c.V0, t9_800f4c88); }
                    uint t0_800f4c8c = c.S2;
                    uint t1_800f4c8c = c.V0;
                    // S2 is still 0, so this tests whether the count's low byte is above zero. A
                    // returned count of 0x100 has low byte 0, so no iteration runs, S2 stays 0 and
                    // the method returns 0.
                    c.V0 = (uint)(t0_800f4c8c < t1_800f4c8c ? 1 : 0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 18, 2, c.V0, t0_800f4c8c, t1_800f4c8c); }
                    if (c.V0 == 0) {
                        c.S1 = 0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 0, c.S1); }
                    } else {
                        c.S1 = 0;
                        if (Pgxp.CpuTracking) { PgxpCpu.Move(17, 0, c.S1); }
                        uint t2_800f4c9c = c.S7;
                        // S0 = 0x801EA0C0. From here every offset from S0 names a fixed global.
                        // S0-0x17 is 0x801EA0A9, S0-0x11 is 0x801EA0AF, S0-0xC is 0x801EA0B4,
                        // S0-0xB to S0-0x4 are 0x801EA0B5 to 0x801EA0BC, and S0+2 is 0x801EA0C2.
                        c.S0 = c.S7 + 0x2;
                        if (Pgxp.CpuTracking) { PgxpCpu.Addi(16, 23, (short)0x2, c.S0, t2_800f4c9c); }
                        uint t3_800f4ca0 = c.S1;
                        c.V1 = c.S1 & 0xFF;
                        if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 17, (ushort)0xFF, c.V1, t3_800f4ca0); }
                        // This runs as a do-while because the count was already known to be at
                        // least 1. S1 is the index from 0. V1 carries S1 & 0xFF into the top of
                        // each pass, where it is added to SP to address the buffers.
                        while (true) {
                            // The block marker carries the guest address of the loop head, so
                            // traces show each pass.
                            ExecutionTrace.Block(0x800F4C14);
                            // The runtime's interrupts are polled once per pass. A long list
                            // therefore does not run the whole loop without a poll.
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            uint t0_800f4ca4 = c.SP;
                            uint t1_800f4ca4 = c.V1;
                            c.V0 = t0_800f4ca4 + t1_800f4ca4;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 29, 3, c.V0, t0_800f4ca4, t1_800f4ca4); }
                            // Entry i of the SP+0x10 buffer is zero-extended and stored as a
                            // halfword at 0x801EA0C0. A stored value of 0xFF is what later selects
                            // func_800F2908.
                            c.V0 = mem.ReadU8(c.V0 + 0x10);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU16(c.S0, (ushort)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0, c.V0); }
                            uint t0_800f4cb0 = c.SP;
                            uint t1_800f4cb0 = c.V1;
                            c.V0 = t0_800f4cb0 + t1_800f4cb0;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 29, 3, c.V0, t0_800f4cb0, t1_800f4cb0); }
                            // Entry i of the SP+0x90 buffer goes to 0x801EA0B4. The byte at
                            // 0x801EA0AF is loaded in between, and 0x801EA0B4 is then read back as
                            // the column for the record lookup.
                            c.V1 = mem.ReadU8(c.V0 + 0x90);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                            c.V0 = mem.ReadU8(c.S0 - 0x11);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0xC, (byte)c.V1);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0xC, c.V1); }
                            c.V1 = mem.ReadU8(c.S0 - 0xC);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                            uint t0_800f4cc4 = c.V0;
                            // The record address is ((column + row * 16) << 5) plus the word at
                            // 0x801E9EF4, so each row spans 16 records of 32 bytes. For example,
                            // row 2 and column 3 give (3 + 32) * 32 = 0x460 bytes past the base.
                            c.V0 = c.V0 << 4;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 4, c.V0, t0_800f4cc4); }
                            c.A0 = 0x801F0000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                            uint t0_800f4ccc = c.A0 - 0x610C;
                            c.A0 = mem.ReadU32(t0_800f4ccc);
                            if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, t0_800f4ccc, c.A0); }
                            uint t0_800f4cd0 = c.V1;
                            uint t1_800f4cd0 = c.V0;
                            c.V1 = t0_800f4cd0 + t1_800f4cd0;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 2, c.V1, t0_800f4cd0, t1_800f4cd0); }
                            uint t0_800f4cd4 = c.V1;
                            c.V1 = c.V1 << 5;
                            if (Pgxp.CpuTracking) { PgxpCpu.Sll(3, 3, 5, c.V1, t0_800f4cd4); }
                            uint t0_800f4cd8 = c.V1;
                            uint t1_800f4cd8 = c.A0;
                            c.V1 = t0_800f4cd8 + t1_800f4cd8;
                            if (Pgxp.CpuTracking) { PgxpCpu.Add(3, 3, 4, c.V1, t0_800f4cd8, t1_800f4cd8); }
                            // Eight bytes of that record are copied into the globals block in the
                            // order 0, 2, 3, 4, 5, 1, 6, 7. They land at 0x801EA0B7, B5, B6, B8,
                            // B9, BC, BA and BB, so byte 1 ends up apart from its neighbours.
                            c.V0 = mem.ReadU8(c.V1);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0x9, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0x9, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x2);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0xB, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0xB, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x3);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0xA, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0xA, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x4);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0x8, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0x8, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x5);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0x7, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0x7, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x1);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0x4, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0x4, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x6);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            mem.WriteU8(c.S0 - 0x6, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0x6, c.V0); }
                            c.V0 = mem.ReadU8(c.V1 + 0x7);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(2); }
                            // func_800F1DB4 is called with A0 = 0, after the record bytes are in
                            // place.
                            c.A0 = 0;
                            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                            mem.WriteU8(c.S0 - 0x5, (byte)c.V0);
                            if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.S0 - 0x5, c.V0); }
                            c.RA = 0x800F4CB4;
                            if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                            func_800F1DB4(c, m);
                            c.V1 = 0x801F0000;
                            if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                            // The low byte of func_800F1DB4's result is compared with the byte at
                            // 0x801EA068. It is kept in both V0 and A0 because the accept path
                            // uses it both as the stored value and as the slot number.
                            c.V1 = mem.ReadU8(c.V1 - 0x5F98);
                            if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(3); }
                            uint t0_800f4d2c = c.V0;
                            c.V0 = c.V0 & 0xFF;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, t0_800f4d2c); }
                            c.A0 = c.V0;
                            if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 2, c.A0); }
                            uint t0_800f4d34 = c.A0;
                            uint t1_800f4d34 = c.V1;
                            // This is a signed comparison, but both sides are bytes from 0 to 255,
                            // so it acts as unsigned. For example, a result of 7 against a limit
                            // of 24 is accepted, and a result of 24 is rejected.
                            c.V1 = (uint)((int)t0_800f4d34 < (int)t1_800f4d34 ? 1 : 0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Slt(3, 4, 3, c.V1, t0_800f4d34, t1_800f4d34); }
                            if (c.V1 == 0) {
                                // The rejected result is still stored at 0x801EA0C2. S2 becomes
                                // 0xFFFFFFFF and later ORs cannot clear any bit, so one rejected
                                // entry makes the method return 0xFFFFFFFF. The remaining entries
                                // are still processed.
                                mem.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0x2, c.V0); }
                                c.S2 = 0xFFFFFFFF;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(18, c.S2); }
                            } else {
                                // The accepted slot number is stored at 0x801EA0C2 first. Every
                                // field write below reloads it from there as a signed halfword
                                // instead of keeping it in a register.
                                mem.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(2, c.S0 + 0x2, c.V0); }
                                uint t0_800f4d40 = c.A0;
                                // The slot offset is n * 52, built from shifts and adds: 2n, 3n,
                                // 12n, 13n, then 52n. For example, slot 3 gives 6, 9, 36, 39 and
                                // finally 156 = 0x9C.
                                c.V0 = c.A0 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 4, 1, c.V0, t0_800f4d40); }
                                uint t0_800f4d44 = c.V0;
                                uint t1_800f4d44 = c.A0;
                                c.V0 = t0_800f4d44 + t1_800f4d44;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, t0_800f4d44, t1_800f4d44); }
                                uint t0_800f4d48 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4d48); }
                                uint t0_800f4d4c = c.V0;
                                uint t1_800f4d4c = c.A0;
                                c.V0 = t0_800f4d4c + t1_800f4d4c;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 4, c.V0, t0_800f4d4c, t1_800f4d4c); }
                                uint t0_800f4d50 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4d50); }
                                uint t0_800f4d54 = 0;
                                c.V1 = 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, (ushort)1, c.V1, t0_800f4d54); }
                                // Slots start at 0x801D2A98. 0x2AB3 is field 0x1B of the slot, and
                                // it is set to 1 first. The field writes that follow are listed by
                                // their offset within the slot.
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4d5c = c.At;
                                c.At = c.At + 0x2AB3;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AB3, c.At, t0_800f4d5c); }
                                uint t0_800f4d60 = c.At;
                                uint t1_800f4d60 = c.V0;
                                c.At = t0_800f4d60 + t1_800f4d60;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4d60, t1_800f4d60); }
                                mem.WriteU8(c.At, (byte)c.V1);
                                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.V1); }
                                uint t0_800f4d68 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4d68);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4d68, c.V1); }
                                uint t0_800f4d6c = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4d6c); }
                                uint t0_800f4d70 = c.V0;
                                uint t1_800f4d70 = c.V1;
                                c.V0 = t0_800f4d70 + t1_800f4d70;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4d70, t1_800f4d70); }
                                uint t0_800f4d74 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4d74); }
                                uint t0_800f4d78 = c.V0;
                                uint t1_800f4d78 = c.V1;
                                c.V0 = t0_800f4d78 + t1_800f4d78;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4d78, t1_800f4d78); }
                                uint t0_800f4d7c = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4d7c); }
                                // Field 0x02 is cleared to zero. The same 52n computation is
                                // repeated for each field below.
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4d84 = c.At;
                                c.At = c.At + 0x2A9A;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2A9A, c.At, t0_800f4d84); }
                                uint t0_800f4d88 = c.At;
                                uint t1_800f4d88 = c.V0;
                                c.At = t0_800f4d88 + t1_800f4d88;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4d88, t1_800f4d88); }
                                mem.WriteU16(c.At, (ushort)0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(0, c.At, 0); }
                                uint t0_800f4d90 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4d90);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4d90, c.V1); }
                                uint t0_800f4d94 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4d94); }
                                uint t0_800f4d98 = c.V0;
                                uint t1_800f4d98 = c.V1;
                                c.V0 = t0_800f4d98 + t1_800f4d98;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4d98, t1_800f4d98); }
                                uint t0_800f4d9c = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4d9c); }
                                uint t0_800f4da0 = c.V0;
                                uint t1_800f4da0 = c.V1;
                                c.V0 = t0_800f4da0 + t1_800f4da0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4da0, t1_800f4da0); }
                                uint t0_800f4da4 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4da4); }
                                // Field 0x0E receives the low half of the first argument.
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4dac = c.At;
                                c.At = c.At + 0x2AA6;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AA6, c.At, t0_800f4dac); }
                                uint t0_800f4db0 = c.At;
                                uint t1_800f4db0 = c.V0;
                                c.At = t0_800f4db0 + t1_800f4db0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4db0, t1_800f4db0); }
                                mem.WriteU16(c.At, (ushort)c.S4);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(20, c.At, c.S4); }
                                uint t0_800f4db8 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4db8);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4db8, c.V1); }
                                // Field 0x16 receives the byte at 0x801EA0A9, which this method
                                // never writes. The value is loaded before the slot offset is
                                // recomputed and stored once the address is ready.
                                c.A0 = mem.ReadU8(c.S0 - 0x17);
                                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                                uint t0_800f4dc0 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4dc0); }
                                uint t0_800f4dc4 = c.V0;
                                uint t1_800f4dc4 = c.V1;
                                c.V0 = t0_800f4dc4 + t1_800f4dc4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4dc4, t1_800f4dc4); }
                                uint t0_800f4dc8 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4dc8); }
                                uint t0_800f4dcc = c.V0;
                                uint t1_800f4dcc = c.V1;
                                c.V0 = t0_800f4dcc + t1_800f4dcc;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4dcc, t1_800f4dcc); }
                                uint t0_800f4dd0 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4dd0); }
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4dd8 = c.At;
                                c.At = c.At + 0x2AAE;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AAE, c.At, t0_800f4dd8); }
                                uint t0_800f4ddc = c.At;
                                uint t1_800f4ddc = c.V0;
                                c.At = t0_800f4ddc + t1_800f4ddc;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4ddc, t1_800f4ddc); }
                                mem.WriteU16(c.At, (ushort)c.A0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At, c.A0); }
                                uint t0_800f4de4 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4de4);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4de4, c.V1); }
                                // Field 0x10 receives the row byte from 0x801EA0AF.
                                c.A0 = mem.ReadU8(c.S0 - 0x11);
                                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                                uint t0_800f4dec = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4dec); }
                                uint t0_800f4df0 = c.V0;
                                uint t1_800f4df0 = c.V1;
                                c.V0 = t0_800f4df0 + t1_800f4df0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4df0, t1_800f4df0); }
                                uint t0_800f4df4 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4df4); }
                                uint t0_800f4df8 = c.V0;
                                uint t1_800f4df8 = c.V1;
                                c.V0 = t0_800f4df8 + t1_800f4df8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4df8, t1_800f4df8); }
                                uint t0_800f4dfc = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4dfc); }
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4e04 = c.At;
                                c.At = c.At + 0x2AA8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AA8, c.At, t0_800f4e04); }
                                uint t0_800f4e08 = c.At;
                                uint t1_800f4e08 = c.V0;
                                c.At = t0_800f4e08 + t1_800f4e08;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4e08, t1_800f4e08); }
                                mem.WriteU16(c.At, (ushort)c.A0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At, c.A0); }
                                uint t0_800f4e10 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4e10);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4e10, c.V1); }
                                // Field 0x12 receives A2's low half from SP+0x110. It is reloaded
                                // from the frame because A2 is not preserved across the calls
                                // already made.
                                uint t0_800f4e14 = c.SP + 0x110;
                                c.T0 = mem.ReadU16(t0_800f4e14);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(8, t0_800f4e14, c.T0); }
                                uint t0_800f4e18 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4e18); }
                                uint t0_800f4e1c = c.V0;
                                uint t1_800f4e1c = c.V1;
                                c.V0 = t0_800f4e1c + t1_800f4e1c;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4e1c, t1_800f4e1c); }
                                uint t0_800f4e20 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4e20); }
                                uint t0_800f4e24 = c.V0;
                                uint t1_800f4e24 = c.V1;
                                c.V0 = t0_800f4e24 + t1_800f4e24;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4e24, t1_800f4e24); }
                                uint t0_800f4e28 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4e28); }
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4e30 = c.At;
                                c.At = c.At + 0x2AAA;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AAA, c.At, t0_800f4e30); }
                                uint t0_800f4e34 = c.At;
                                uint t1_800f4e34 = c.V0;
                                c.At = t0_800f4e34 + t1_800f4e34;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4e34, t1_800f4e34); }
                                mem.WriteU16(c.At, (ushort)c.T0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(8, c.At, c.T0); }
                                uint t0_800f4e3c = c.S4;
                                // The first argument's low half is sign-extended and compared with
                                // 0x21. Only when it differs does field 0x08 receive the fifth
                                // argument; when it equals 0x21, field 0x08 is left as it was.
                                c.V0 = c.S4 << 16;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 20, 16, c.V0, t0_800f4e3c); }
                                uint t0_800f4e40 = c.V0;
                                c.V0 = (uint)((int)c.V0 >> 16);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sra(2, 2, 16, c.V0, t0_800f4e40); }
                                uint t0_800f4e44 = 0;
                                c.V1 = 0x21;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(3, 0, (ushort)0x21, c.V1, t0_800f4e44); }
                                if (c.V0 != c.V1) {
                                    uint t0_800f4e4c = c.S0 + 0x2;
                                    c.V1 = (uint)(short)mem.ReadU16(t0_800f4e4c);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4e4c, c.V1); }
                                    uint t0_800f4e50 = c.V1;
                                    c.V0 = c.V1 << 1;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4e50); }
                                    uint t0_800f4e54 = c.V0;
                                    uint t1_800f4e54 = c.V1;
                                    c.V0 = t0_800f4e54 + t1_800f4e54;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4e54, t1_800f4e54); }
                                    uint t0_800f4e58 = c.V0;
                                    c.V0 = c.V0 << 2;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4e58); }
                                    uint t0_800f4e5c = c.V0;
                                    uint t1_800f4e5c = c.V1;
                                    c.V0 = t0_800f4e5c + t1_800f4e5c;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4e5c, t1_800f4e5c); }
                                    uint t0_800f4e60 = c.V0;
                                    c.V0 = c.V0 << 2;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4e60); }
                                    c.At = 0x801D0000;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                    uint t0_800f4e68 = c.At;
                                    c.At = c.At + 0x2AA0;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AA0, c.At, t0_800f4e68); }
                                    uint t0_800f4e6c = c.At;
                                    uint t1_800f4e6c = c.V0;
                                    c.At = t0_800f4e6c + t1_800f4e6c;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4e6c, t1_800f4e6c); }
                                    mem.WriteU16(c.At, (ushort)c.S5);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Sh(21, c.At, c.S5); }
                                }
                                uint t0_800f4e74 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4e74);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4e74, c.V1); }
                                uint t0_800f4e78 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4e78); }
                                uint t0_800f4e7c = c.V0;
                                uint t1_800f4e7c = c.V1;
                                c.V0 = t0_800f4e7c + t1_800f4e7c;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4e7c, t1_800f4e7c); }
                                uint t0_800f4e80 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4e80); }
                                uint t0_800f4e84 = c.V0;
                                uint t1_800f4e84 = c.V1;
                                c.V0 = t0_800f4e84 + t1_800f4e84;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4e84, t1_800f4e84); }
                                uint t0_800f4e88 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4e88); }
                                // Field 0x0A receives only the low byte of the sixth argument,
                                // through a byte store.
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4e90 = c.At;
                                c.At = c.At + 0x2AA2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AA2, c.At, t0_800f4e90); }
                                uint t0_800f4e94 = c.At;
                                uint t1_800f4e94 = c.V0;
                                c.At = t0_800f4e94 + t1_800f4e94;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4e94, t1_800f4e94); }
                                mem.WriteU8(c.At, (byte)c.FP);
                                if (Pgxp.CpuTracking) { PgxpCpu.InvalidateMem(c.At, c.FP); }
                                uint t0_800f4e9c = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4e9c);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4e9c, c.V1); }
                                // Field 0x14 receives the column byte from 0x801EA0B4.
                                c.A0 = mem.ReadU8(c.S0 - 0xC);
                                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                                uint t0_800f4ea4 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4ea4); }
                                uint t0_800f4ea8 = c.V0;
                                uint t1_800f4ea8 = c.V1;
                                c.V0 = t0_800f4ea8 + t1_800f4ea8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4ea8, t1_800f4ea8); }
                                uint t0_800f4eac = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4eac); }
                                uint t0_800f4eb0 = c.V0;
                                uint t1_800f4eb0 = c.V1;
                                c.V0 = t0_800f4eb0 + t1_800f4eb0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4eb0, t1_800f4eb0); }
                                uint t0_800f4eb4 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4eb4); }
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4ebc = c.At;
                                c.At = c.At + 0x2AAC;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AAC, c.At, t0_800f4ebc); }
                                uint t0_800f4ec0 = c.At;
                                uint t1_800f4ec0 = c.V0;
                                c.At = t0_800f4ec0 + t1_800f4ec0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4ec0, t1_800f4ec0); }
                                mem.WriteU16(c.At, (ushort)c.A0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At, c.A0); }
                                uint t0_800f4ec8 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4ec8);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4ec8, c.V1); }
                                uint t0_800f4ecc = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4ecc); }
                                uint t0_800f4ed0 = c.V0;
                                uint t1_800f4ed0 = c.V1;
                                c.V0 = t0_800f4ed0 + t1_800f4ed0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4ed0, t1_800f4ed0); }
                                uint t0_800f4ed4 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4ed4); }
                                uint t0_800f4ed8 = c.V0;
                                uint t1_800f4ed8 = c.V1;
                                c.V0 = t0_800f4ed8 + t1_800f4ed8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4ed8, t1_800f4ed8); }
                                uint t0_800f4edc = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4edc); }
                                // Field 0x0C receives A3's low half from S6.
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4ee4 = c.At;
                                c.At = c.At + 0x2AA4;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AA4, c.At, t0_800f4ee4); }
                                uint t0_800f4ee8 = c.At;
                                uint t1_800f4ee8 = c.V0;
                                c.At = t0_800f4ee8 + t1_800f4ee8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4ee8, t1_800f4ee8); }
                                mem.WriteU16(c.At, (ushort)c.S6);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(22, c.At, c.S6); }
                                uint t0_800f4ef0 = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4ef0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4ef0, c.V1); }
                                // Field 0x18 receives byte 0 of the 32-byte record, by way of
                                // 0x801EA0B7.
                                c.A0 = mem.ReadU8(c.S0 - 0x9);
                                if (Pgxp.CpuTracking) { PgxpCpu.Invalidate(4); }
                                uint t0_800f4ef8 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4ef8); }
                                uint t0_800f4efc = c.V0;
                                uint t1_800f4efc = c.V1;
                                c.V0 = t0_800f4efc + t1_800f4efc;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4efc, t1_800f4efc); }
                                uint t0_800f4f00 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4f00); }
                                uint t0_800f4f04 = c.V0;
                                uint t1_800f4f04 = c.V1;
                                c.V0 = t0_800f4f04 + t1_800f4f04;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4f04, t1_800f4f04); }
                                uint t0_800f4f08 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4f08); }
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4f10 = c.At;
                                c.At = c.At + 0x2AB0;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2AB0, c.At, t0_800f4f10); }
                                uint t0_800f4f14 = c.At;
                                uint t1_800f4f14 = c.V0;
                                c.At = t0_800f4f14 + t1_800f4f14;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4f14, t1_800f4f14); }
                                mem.WriteU16(c.At, (ushort)c.A0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At, c.A0); }
                                uint t0_800f4f1c = c.S0 + 0x2;
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4f1c);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4f1c, c.V1); }
                                uint t0_800f4f20 = c.S0;
                                // Field 0x00 receives the halfword at 0x801EA0C0, which is the
                                // buffer byte from entry i. A0 still holds that value when
                                // func_800F26D0 is called.
                                c.A0 = mem.ReadU16(t0_800f4f20);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t0_800f4f20, c.A0); }
                                uint t0_800f4f24 = c.V1;
                                c.V0 = c.V1 << 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 3, 1, c.V0, t0_800f4f24); }
                                uint t0_800f4f28 = c.V0;
                                uint t1_800f4f28 = c.V1;
                                c.V0 = t0_800f4f28 + t1_800f4f28;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4f28, t1_800f4f28); }
                                uint t0_800f4f2c = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4f2c); }
                                uint t0_800f4f30 = c.V0;
                                uint t1_800f4f30 = c.V1;
                                c.V0 = t0_800f4f30 + t1_800f4f30;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(2, 2, 3, c.V0, t0_800f4f30, t1_800f4f30); }
                                uint t0_800f4f34 = c.V0;
                                c.V0 = c.V0 << 2;
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, 2, c.V0, t0_800f4f34); }
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(1, c.At); }
                                uint t0_800f4f3c = c.At;
                                c.At = c.At + 0x2A98;
                                if (Pgxp.CpuTracking) { PgxpCpu.Addi(1, 1, (short)0x2A98, c.At, t0_800f4f3c); }
                                uint t0_800f4f40 = c.At;
                                uint t1_800f4f40 = c.V0;
                                c.At = t0_800f4f40 + t1_800f4f40;
                                if (Pgxp.CpuTracking) { PgxpCpu.Add(1, 1, 2, c.At, t0_800f4f40, t1_800f4f40); }
                                mem.WriteU16(c.At, (ushort)c.A0);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sh(4, c.At, c.A0); }
                                c.RA = 0x800F4EF8;
                                if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                // func_800F26D0 is called only after all twelve fields of the slot
                                // are written.
                                func_800F26D0(c, m);
                                uint t0_800f4f4c = c.S0;
                                // The halfword at 0x801EA0C0 is read again after func_800F26D0
                                // returns and compared with 0xFF. Equal values call func_800F2908
                                // with the slot number; any other value calls func_800F2FE4 and
                                // then func_800F2058.
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4f4c);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4f4c, c.V1); }
                                uint t0_800f4f50 = 0;
                                c.V0 = 0xFF;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)0xFF, c.V0, t0_800f4f50); }
                                if (c.V1 == c.V0) {
                                    uint t0_800f4f58 = c.S0 + 0x2;
                                    c.A0 = (uint)(short)mem.ReadU16(t0_800f4f58);
                                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, t0_800f4f58, c.A0); }
                                    c.RA = 0x800F4F14;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    func_800F2908(c, m);
                                } else {
                                    c.RA = 0x800F4F24;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    // func_800F2058 receives the low byte of the count from
                                    // func_800F2620 in A0 and the low half of func_800F2FE4's
                                    // result in A1.
                                    func_800F2FE4(c, m);
                                    uint t0_800f4f68 = c.S3;
                                    c.A0 = c.S3 & 0xFF;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(4, 19, (ushort)0xFF, c.A0, t0_800f4f68); }
                                    uint t0_800f4f6c = c.V0;
                                    c.A1 = c.V0 & 0xFFFF;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(5, 2, (ushort)0xFFFF, c.A1, t0_800f4f6c); }
                                    c.RA = 0x800F4F30;
                                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                                    func_800F2058(c, m);
                                }
                                c.V1 = 0x801F0000;
                                if (Pgxp.CpuTracking) { PgxpCpu.Lui(3, c.V1); }
                                uint t0_800f4f78 = c.V1 - 0x5F3E;
                                // The slot number is reloaded from 0x801EA0C2 after the calls. The
                                // shift uses only its low five bits, so slot 5 sets 0x20 and slot
                                // 33 sets bit 1, the same bit as slot 1.
                                c.V1 = (uint)(short)mem.ReadU16(t0_800f4f78);
                                if (Pgxp.CpuTracking) { PgxpCpu.Lh(3, t0_800f4f78, c.V1); }
                                uint t0_800f4f7c = 0;
                                c.V0 = 1;
                                if (Pgxp.CpuTracking) { PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t0_800f4f7c); }
                                uint t0_800f4f80 = c.V1;
                                uint t1_800f4f80 = c.V0;
                                c.V0 = t1_800f4f80 << ((int)t0_800f4f80 & 31);
                                if (Pgxp.CpuTracking) { PgxpCpu.Sll(2, 2, (int)t0_800f4f80 & 31, c.V0, t1_800f4f80); }
                                uint t0_800f4f84 = c.S2;
                                uint t1_800f4f84 = c.V0;
                                c.S2 = t0_800f4f84 | t1_800f4f84;
                                if (Pgxp.CpuTracking) { PgxpCpu.Bitwise(18, 18, 2, c.S2, t0_800f4f84, t1_800f4f84); }
                            }
                            uint t0_800f4f88 = c.S1;
                            // The index and the count are both masked to eight bits before the
                            // unsigned comparison. The loop therefore runs exactly as many times
                            // as the count's low byte, at most 255.
                            c.S1 = c.S1 + 1;
                            if (Pgxp.CpuTracking) { PgxpCpu.Addi(17, 17, (short)1, c.S1, t0_800f4f88); }
                            uint t0_800f4f8c = c.S1;
                            c.V0 = c.S1 & 0xFF;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(2, 17, (ushort)0xFF, c.V0, t0_800f4f8c); }
                            uint t0_800f4f90 = c.S3;
                            c.V1 = c.S3 & 0xFF;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 19, (ushort)0xFF, c.V1, t0_800f4f90); }
                            uint t0_800f4f94 = c.V0;
                            uint t1_800f4f94 = c.V1;
                            c.V0 = (uint)(t0_800f4f94 < t1_800f4f94 ? 1 : 0);
                            if (Pgxp.CpuTracking) { PgxpCpu.Sltu(2, 2, 3, c.V0, t0_800f4f94, t1_800f4f94); }
                            if (c.V0 == 0) {
                                break;
                            }
                            uint t0_800f4f9c = c.S1;
                            c.V1 = c.S1 & 0xFF;
                            if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 17, (ushort)0xFF, c.V1, t0_800f4f9c); }
                        }
                        uint t0_800f4fa0 = c.S1;
                        c.V1 = c.S1 & 0xFF;
                        if (Pgxp.CpuTracking) { PgxpCpu.Andi(3, 17, (ushort)0xFF, c.V1, t0_800f4fa0); }
                    }
                } else {
                    // When the fifth argument is zero, func_800F4F98 receives the sign-extended
                    // low halves of the first three arguments and the low half of A3. A0 briefly
                    // holds SP+0x90 and then takes S3.
                    uint t6_800f4c5c = c.SP;
                    c.A0 = c.SP + 0x90;
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 29, (short)0x90, c.A0, t6_800f4c5c); }
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 19, c.A0); }
                    c.A1 = c.S1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 17, c.A1); }
                    c.A2 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 16, c.A2); }
                    uint t7_800f4c6c = c.S6;
                    c.A3 = c.S6 & 0xFFFF;
                    if (Pgxp.CpuTracking) { PgxpCpu.Andi(7, 22, (ushort)0xFFFF, c.A3, t7_800f4c6c); }
                    c.RA = 0x800F4BE8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F4F98(c, m);
                    // func_800F4F98's result becomes the return value unchanged, through S2 and
                    // then V0.
                    c.S2 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(18, 2, c.S2); }
                }
                // V0 is set from S2 here for both fifth-argument paths. It holds 0, a slot
                // bitmask, 0xFFFFFFFF, or func_800F4F98's value.
                c.V0 = c.S2;
                if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 18, c.V0); }
            }
        }
        // The epilogue reloads each saved register from the same offset the prologue used. The
        // early failure exits reach this point too, with V0 already set to 0xFFFFFFFF.
        uint t2_800f4fa8 = c.SP + 0x13C;
        c.RA = mem.ReadU32(t2_800f4fa8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, t2_800f4fa8, c.RA); }
        uint t2_800f4fac = c.SP + 0x138;
        c.FP = mem.ReadU32(t2_800f4fac);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(30, t2_800f4fac, c.FP); }
        uint t2_800f4fb0 = c.SP + 0x134;
        c.S7 = mem.ReadU32(t2_800f4fb0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(23, t2_800f4fb0, c.S7); }
        uint t2_800f4fb4 = c.SP + 0x130;
        c.S6 = mem.ReadU32(t2_800f4fb4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(22, t2_800f4fb4, c.S6); }
        uint t2_800f4fb8 = c.SP + 0x12C;
        c.S5 = mem.ReadU32(t2_800f4fb8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(21, t2_800f4fb8, c.S5); }
        uint t2_800f4fbc = c.SP + 0x128;
        c.S4 = mem.ReadU32(t2_800f4fbc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(20, t2_800f4fbc, c.S4); }
        uint t2_800f4fc0 = c.SP + 0x124;
        c.S3 = mem.ReadU32(t2_800f4fc0);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(19, t2_800f4fc0, c.S3); }
        uint t2_800f4fc4 = c.SP + 0x120;
        c.S2 = mem.ReadU32(t2_800f4fc4);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(18, t2_800f4fc4, c.S2); }
        uint t2_800f4fc8 = c.SP + 0x11C;
        c.S1 = mem.ReadU32(t2_800f4fc8);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(17, t2_800f4fc8, c.S1); }
        uint t2_800f4fcc = c.SP + 0x118;
        c.S0 = mem.ReadU32(t2_800f4fcc);
        if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, t2_800f4fcc, c.S0); }
        uint t2_800f4fd4 = c.SP;
        // Adding 0x140 returns SP to its value on entry, which releases the frame and both buffers
        // in it.
        c.SP = c.SP + 0x140;
        if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)0x140, c.SP, t2_800f4fd4); }
    }
}
