/*
 * The methods work on a large structure whose base address arrives in A0, acting on emulated MIPS
 * registers in CpuContext and on emulated memory through IMemory. func_8013FFCC walks five
 * back-to-back arrays of twenty entries each, starting at offset 0 with strides 8, 8, 8, 0xd4 and
 * 0x1a8. It then walks three fields 8 bytes apart at 0x3390, 0x3398 and 0x33a0, handing each
 * address to a per-entry routine, and returns the base in V0. func_8013FF54 and func_8013FF8C pass
 * those same trailing fields to func_8014DA0C, and the last two methods get and set a signed byte
 * at offset 0x80. Every register change is mirrored to PgxpCpu only while Pgxp.CpuTracking is on,
 * and methods that make calls save RA and any S register they use in a stack frame, restoring them
 * before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Calls func_8014DA0C twice, on the fields at base+0x3398 and base+0x33a0. The first call gets
    /// the caller's A1 unchanged and the second gets A1 = 1. The base is kept in S0 because A0 is
    /// rebuilt for each call; S0's old value is saved at SP+0x10 and restored before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FF54(CpuContext c, IMemory m)
    {
        IMemory mem = m;
        ExecutionTrace.Enter(0x8013FF54);
        uint prevSp = c.SP;
        // Reserves a 0x18-byte frame with S0 at SP+0x10 and RA at SP+0x14; both are reloaded from
        // those slots before SP moves back by the same amount.
        c.SP -= 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, prevSp);
        mem.WriteU32(c.SP + 0x10, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 0x14, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x14, c.RA);
        uint firstBase = c.S0;
        c.A0 = c.S0 + 0x3398;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)0x3398), c.A0, firstBase);
        // Loads the guest return address into RA before the call, as a MIPS jal would, so the
        // register state matches what the callee expects.
        c.RA = 0x8013FF6C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        uint secondBase = c.S0;
        c.A0 = c.S0 + 0x33a0;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)0x33a0), c.A0, secondBase);
        uint zero = 0u;
        // A1 is set only for this second call; the first call reuses whatever A1 the caller passed
        // in.
        c.A1 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, zero);
        c.RA = 0x8013FF78;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        uint raSlot = c.SP + 0x14;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint s0Slot = c.SP + 0x10;
        c.S0 = mem.ReadU32(s0Slot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Slot, c.S0);
        uint frameSp = c.SP;
        c.SP += 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, frameSp);
    }

    /// <summary>
    /// Passes base+0x3390 to func_8014DA0C with A1 and the other argument registers left as the
    /// caller set them. Only RA needs saving since no S register is touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FF8C(CpuContext c, IMemory m)
    {
        IMemory mem = m;
        ExecutionTrace.Enter(0x8013FF8C);
        uint prevSp = c.SP;
        c.SP -= 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, prevSp);
        mem.WriteU32(c.SP + 0x10, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10, c.RA);
        uint prevA0 = c.A0;
        c.A0 = c.A0 + 0x3390;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0x3390), c.A0, prevA0);
        c.RA = 0x8013FF9C;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DA0C(c, m);
        uint raSlot = c.SP + 0x10;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint frameSp = c.SP;
        c.SP += 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, frameSp);
    }

    /// <summary>
    /// Forwards its arguments unchanged to func_8013587C inside its own 0x18-byte frame, keeping RA
    /// at SP+0x10 so the return address survives the nested call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FFAC(CpuContext c, IMemory m)
    {
        IMemory mem = m;
        ExecutionTrace.Enter(0x8013FFAC);
        uint prevSp = c.SP;
        c.SP -= 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, prevSp);
        mem.WriteU32(c.SP + 0x10, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10, c.RA);
        c.RA = 0x8013FFBC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013587C(c, m);
        uint raSlot = c.SP + 0x10;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint frameSp = c.SP;
        c.SP += 0x18;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x18), c.SP, frameSp);
    }

    /// <summary>
    /// Visits every entry of the structure at A0 in address order and returns that base in V0. S0
    /// is the loop counter, S1 the moving entry address, S2 the fixed base and S3 the -1 sentinel.
    /// All four and RA are saved in the 0x28-byte frame at SP+0x10..0x20 and restored at the end,
    /// and the loops rely on these registers keeping their values across the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013FFCC(CpuContext c, IMemory m)
    {
        IMemory mem = m;
        ExecutionTrace.Enter(0x8013FFCC);
        uint prevSp = c.SP;
        c.SP -= 0x28;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x28), c.SP, prevSp);
        mem.WriteU32(c.SP + 0x18, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x18, c.S2);
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        mem.WriteU32(c.SP + 0x14, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x14, c.S1);
        c.S1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
        mem.WriteU32(c.SP + 0x10, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x10, c.S0);
        uint zero1 = 0u;
        // The counter starts at 0x13 (19) and the loop stops once it is decremented to -1, the
        // value in S3, so the body runs 20 times (counter 19 down to 0 before each decrement).
        // Twenty entries of 8 bytes cover 0xa0 bytes, which is where the next array begins.
        c.S0 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x13, c.S0, zero1);
        mem.WriteU32(c.SP + 0x1c, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1c, c.S3);
        c.S3 = unchecked((uint)(int)-1);
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        mem.WriteU32(c.SP + 0x20, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x20, c.RA);
        uint countBefore1;
        while (true)
        {
            ExecutionTrace.Block(0x8013FFF4);
            // Checks for pending interrupts on every pass through the loop.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            // A1 is reset to 0 on each pass because the callee may overwrite argument registers.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x80140000;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140A64(c, m);
            countBefore1 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, countBefore1);
            // The break comes before the address advance, so S1 still points at the last entry
            // visited when the loop ends.
            if (c.S0 == c.S3) break;
            uint slotBefore1 = c.S1;
            c.S1 = c.S1 + 0x8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x8), c.S1, slotBefore1);
        }
        uint slotAfter1 = c.S1;
        c.S1 = c.S1 + 0x8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x8), c.S1, slotAfter1);
        uint base2 = c.S2;
        // The second array starts at base+0xa0 and again holds 20 entries of 8 bytes, ending at
        // 0x140.
        c.S1 = c.S2 + 0xa0;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)0xa0), c.S1, base2);
        uint zero2 = 0u;
        c.S0 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x13, c.S0, zero2);
        c.S3 = unchecked((uint)(int)-1);
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        uint countBefore2;
        while (true)
        {
            ExecutionTrace.Block(0x80140018);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x80140024;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140A64(c, m);
            countBefore2 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, countBefore2);
            if (c.S0 == c.S3) break;
            uint slotBefore2 = c.S1;
            c.S1 = c.S1 + 0x8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x8), c.S1, slotBefore2);
        }
        uint slotAfter2 = c.S1;
        c.S1 = c.S1 + 0x8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x8), c.S1, slotAfter2);
        uint base3 = c.S2;
        // The third array runs from base+0x140 to 0x1e0 with the same 8-byte stride.
        c.S1 = c.S2 + 0x140;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)0x140), c.S1, base3);
        uint zero3 = 0u;
        c.S0 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x13, c.S0, zero3);
        c.S3 = unchecked((uint)(int)-1);
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        uint countBefore3;
        while (true)
        {
            ExecutionTrace.Block(0x8014003C);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 0x80140048;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140A64(c, m);
            countBefore3 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, countBefore3);
            if (c.S0 == c.S3) break;
            uint slotBefore3 = c.S1;
            c.S1 = c.S1 + 0x8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x8), c.S1, slotBefore3);
        }
        uint slotAfter3 = c.S1;
        c.S1 = c.S1 + 0x8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x8), c.S1, slotAfter3);
        uint base4 = c.S2;
        // The fourth array starts at 0x1e0 with 20 entries of 0xd4 bytes: 20 × 0xd4 = 0x1090, and
        // 0x1e0 + 0x1090 = 0x1270, the start of the fifth array.
        c.S1 = c.S2 + 0x1e0;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)0x1e0), c.S1, base4);
        uint zero4 = 0u;
        c.S0 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x13, c.S0, zero4);
        c.S3 = unchecked((uint)(int)-1);
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        uint countBefore4;
        while (true)
        {
            ExecutionTrace.Block(0x80140060);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x80140068;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Each entry of this array goes to ClearSlotTableAndFinish instead of func_80140A64.
            ClearSlotTableAndFinish(c, m);
            countBefore4 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, countBefore4);
            if (c.S0 == c.S3) break;
            uint slotBefore4 = c.S1;
            c.S1 = c.S1 + 0xd4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0xd4), c.S1, slotBefore4);
        }
        uint slotAfter4 = c.S1;
        c.S1 = c.S1 + 0xd4;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0xd4), c.S1, slotAfter4);
        uint base5 = c.S2;
        // The fifth array holds 20 entries of 0x1a8 bytes from 0x1270. Since 20 × 0x1a8 = 0x2120
        // and 0x1270 + 0x2120 = 0x3390, it ends where the trailing fields begin.
        c.S1 = c.S2 + 0x1270;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, unchecked((short)0x1270), c.S1, base5);
        uint zero5 = 0u;
        c.S0 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)0x13, c.S0, zero5);
        c.S3 = unchecked((uint)(int)-1);
        if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        uint countBefore5;
        while (true)
        {
            ExecutionTrace.Block(0x80140080);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x80140088;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            RunSetupSequence2(c, m);
            countBefore5 = c.S0;
            c.S0 = c.S0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)-1), c.S0, countBefore5);
            if (c.S0 == c.S3) break;
            uint slotBefore5 = c.S1;
            c.S1 = c.S1 + 0x1a8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x1a8), c.S1, slotBefore5);
        }
        uint slotAfter5 = c.S1;
        c.S1 = c.S1 + 0x1a8;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)0x1a8), c.S1, slotAfter5);
        uint tailBase1 = c.S2;
        // These three fields, 8 bytes apart at 0x3390, 0x3398 and 0x33a0, are the ones
        // func_8013FF8C and func_8013FF54 pass to func_8014DA0C. Here each goes to func_80140A64
        // with A1 = 0.
        c.A0 = c.S2 + 0x3390;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)0x3390), c.A0, tailBase1);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x801400A0;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A64(c, m);
        uint tailBase2 = c.S2;
        c.A0 = c.S2 + 0x3398;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)0x3398), c.A0, tailBase2);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x801400AC;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A64(c, m);
        uint tailBase3 = c.S2;
        c.A0 = c.S2 + 0x33a0;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)0x33a0), c.A0, tailBase3);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x801400B8;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140A64(c, m);
        // Returns the base address that came in through A0. It is taken from S2 because the calls
        // have overwritten A0.
        c.V0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
        uint raSlot = c.SP + 0x20;
        // Restores RA and S3..S0 from the same slots the prologue used, then releases the frame.
        // SP has to move last because every reload is SP-relative.
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint s3Slot = c.SP + 0x1c;
        c.S3 = mem.ReadU32(s3Slot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, s3Slot, c.S3);
        uint s2Slot = c.SP + 0x18;
        c.S2 = mem.ReadU32(s2Slot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2Slot, c.S2);
        uint s1Slot = c.SP + 0x14;
        c.S1 = mem.ReadU32(s1Slot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1Slot, c.S1);
        uint s0Slot = c.SP + 0x10;
        c.S0 = mem.ReadU32(s0Slot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Slot, c.S0);
        uint frameSp = c.SP;
        c.SP += 0x28;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x28), c.SP, frameSp);
    }

    /// <summary>
    /// Leaf getter with no stack frame. It loads the byte at A0+0x80 and sign-extends it into V0 by
    /// shifting left 24, then arithmetic-shifting right 24. For 0xFF the steps give 0xFF000000,
    /// then 0xFFFFFFFF (-1); for 0x7F the result stays 127.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801400DC(CpuContext c, IMemory m)
    {
        IMemory mem = m;
        ExecutionTrace.Enter(0x801400DC);
        c.V0 = mem.ReadU8(c.A0 + 0x80);
        // A loaded byte carries no tracked precision data, so the PGXP shadow of V0 (register 2)
        // is invalidated rather than updated.
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        uint beforeShift = c.V0;
        c.V0 = c.V0 << 24;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 24, c.V0, beforeShift);
        uint shifted = c.V0;
        c.V0 = unchecked((uint)((int)c.V0 >> 24));
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 24, c.V0, shifted);
    }

    /// <summary>
    /// Stores only the low byte of A1 at A0+0x80, the byte func_801400DC reads back. For A1 = 0x1FF
    /// the stored byte is 0xFF, which the getter returns as -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801400F0(CpuContext c, IMemory m)
    {
        IMemory mem = m;
        ExecutionTrace.Enter(0x801400F0);
        mem.WriteU8(c.A0 + 0x80, (byte)c.A1);
        // The PGXP shadow for that memory byte is invalidated, since a byte store carries no
        // precision value.
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 0x80, c.A1);
    }
}
