/*
 * Emulated MIPS routines that work on a record whose base address arrives in A0, passing arguments
 * through the shared CpuContext registers and reaching guest memory through PSMemory.
 * func_8011C704 walks a table of twenty 24-byte entries and passes the index of each active one to
 * func_8011CBB8. func_8011C7F8 scans the low eight bits of the flag word at offset 1048, then a
 * byte at offset 12, and reports each hit to func_8011CB60. func_8011C794 sets bits in that same
 * flag word and, for two exact values, either raises the word at offset 1016 through func_8011C764
 * or sets the byte at offset 1020. When Pgxp.CpuTracking is on, each register or memory step is
 * mirrored to PgxpCpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main {

    /// <summary>
    /// Visits entries 0 to 19 of a table at A0+532 with a 24-byte stride, testing each entry's word
    /// at offset 20, so entry i is read at A0+552+24*i: entry 2 at A0+600, entry 19 at A0+1008. For
    /// each nonzero word it calls func_8011CBB8 with a fixed address in A0 and the index in A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011C704(CpuContext c, IMemory m) {
        var M = (PSMemory)m;
        ExecutionTrace.Enter(0x8011C704u);
    // Opens a 32-byte frame and saves S0, S1 and RA at SP+16, +20 and +24, because S0 and S1
    // become the loop index and entry pointer and the call below overwrites RA.
    uint entrySp = c.SP;
    c.SP = c.SP - 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, entrySp);
    M.WriteU32(c.SP + 20, c.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
    uint entryA0 = c.A0;
    c.S1 = c.A0 + 532;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 4, (short)532, c.S1, entryA0);
    M.WriteU32(c.SP + 16, c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
    c.S0 = c.ZERO + 0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
    M.WriteU32(c.SP + 24, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
    while (true) {
        ExecutionTrace.Block(0x8011C71Cu);
        // Polled once per entry so pending interrupts can run during the scan.
        Interrupts.Poll(c, m);
        uint entryAddr = c.S1 + 20;
        c.V0 = M.ReadU32(entryAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, entryAddr, c.V0);
        if (c.V0 != c.ZERO) {
            // A fixed address built from an upper half plus a signed low offset; func_8011C7F8
            // passes the same one to func_8011CB60.
            c.A0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint upperA0 = c.A0;
            c.A0 = c.A0 + 26260;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)26260, c.A0, upperA0);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 2148648764u; // 8011C73C
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011CBB8(c, m);
        }
        uint prevS0 = c.S0;
        // The index is incremented before the signed bound test, so the test word is read for
        // indices 0 through 19.
        c.S0 = c.S0 + 1;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, prevS0);
        uint counter = c.S0;
        c.V0 = (uint)((int)c.S0 < 20 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)20, c.V0, counter);
        if (c.V0 == c.ZERO) {
            break;
        }
        uint prevS1 = c.S1;
        c.S1 = c.S1 + 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)24, c.S1, prevS1);
    }
    uint lastS1 = c.S1;
    c.S1 = c.S1 + 24;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, (short)24, c.S1, lastS1);
    // Restores the caller's S0, S1 and RA and releases the frame, so the caller sees these
    // registers unchanged.
    uint raAddr = c.SP + 24;
    c.RA = M.ReadU32(raAddr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raAddr, c.RA);
    uint s1Addr = c.SP + 20;
    c.S1 = M.ReadU32(s1Addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1Addr, c.S1);
    uint s0Addr = c.SP + 16;
    c.S0 = M.ReadU32(s0Addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Addr, c.S0);
    uint exitSp = c.SP;
    c.SP = c.SP + 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, exitSp);
    }

    /// <summary>
    /// Raises the word at A0+1016 to A1 only when A1 is larger, and records in the byte at A0+1036
    /// whether it did. Stored 2 with request 3 stores 3 and sets the byte to 1; stored 3 with
    /// request 3 leaves the word alone and clears the byte. V0 is 1 on both paths, and no frame is
    /// used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011C764(CpuContext c, IMemory m) {
        var M = (PSMemory)m;
        ExecutionTrace.Enter(0x8011C764u);
    uint levelAddr = c.A0 + 1016;
    c.V0 = M.ReadU32(levelAddr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, levelAddr, c.V0);
    uint current = c.V0;
    uint requested = c.A1;
    // Signed comparison, so a negative stored value is below any non-negative request.
    c.V0 = (uint)((int)current < (int)requested ? 1 : 0);
    if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 5, c.V0, current, requested);
    if (c.V0 == c.ZERO) {
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        M.WriteU8(c.A0 + 1036, (byte)0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 1036, 0u);
    } else {
        c.V0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        M.WriteU32(c.A0 + 1016, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 1016, c.A1);
        M.WriteU8(c.A0 + 1036, (byte)c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 1036, c.V0);
    }
    }

    /// <summary>
    /// ORs A1 into the flag word at A0+1048, then checks two exact values of A1. For 2048 it calls
    /// func_8011C764 with A1 set to 3 when bit 1024 is set in the updated word. For 4096 it writes
    /// 1 to the byte at A0+1020. A1 is compared as a whole, so 2048 combined with another bit
    /// matches neither case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011C794(CpuContext c, IMemory m) {
        var M = (PSMemory)m;
        ExecutionTrace.Enter(0x8011C794u);
    // The 24-byte frame holds only RA, at SP+16, because the call to func_8011C764 overwrites it.
    uint entrySp = c.SP;
    c.SP = c.SP - 24;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-24), c.SP, entrySp);
    M.WriteU32(c.SP + 16, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
    uint flagsAddr = c.A0 + 1048;
    c.V0 = M.ReadU32(flagsAddr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, flagsAddr, c.V0);
    uint flags = c.V0;
    uint newBits = c.A1;
    c.V0 = flags | newBits;
    if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 5, c.V0, flags, newBits);
    M.WriteU32(c.A0 + 1048, c.V0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 1048, c.V0);
    c.V0 = c.ZERO + 2048;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2048, c.V0, 0u);
    bool levelRaised = false;
    if (c.A1 != c.V0) {
        c.V0 = c.ZERO + 4096;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4096, c.V0, 0u);
    } else {
        c.V0 = c.ZERO + 4096;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4096, c.V0, 0u);
        // Re-read after the store, so a 1024 bit set by an earlier call counts: flags 1024 with A1
        // 2048 becomes 3072, finds bit 1024 and raises the level to at least 3.
        uint storedAddr = c.A0 + 1048;
        c.V0 = M.ReadU32(storedAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, storedAddr, c.V0);
        uint stored = c.V0;
        c.V0 = c.V0 & 1024;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)1024, c.V0, stored);
        if (c.V0 == c.ZERO) {
            c.V0 = c.ZERO + 4096;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4096, c.V0, 0u);
        } else {
            c.V0 = c.ZERO + 4096;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)4096, c.V0, 0u);
            c.A1 = c.ZERO + 3;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, 0u);
            c.RA = 2148648916u; // 8011C7D4
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011C764(c, m);
            levelRaised = true;
        }
    }
    if (!levelRaised) {
        // Each branch above leaves V0 at 4096, so this compares A1 to 4096; a value of 2048 never
        // matches here.
        if (c.A1 != c.V0) {
            c.V0 = c.ZERO + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
        } else {
            c.V0 = c.ZERO + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, 0u);
            M.WriteU8(c.A0 + 1020, (byte)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A0 + 1020, c.V0);
        }
    }
    uint raAddr = c.SP + 16;
    c.RA = M.ReadU32(raAddr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raAddr, c.RA);
    uint exitSp = c.SP;
    c.SP = c.SP + 24;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, exitSp);
    }

    /// <summary>
    /// Keeps the record in S1 and the caller's A1 in S2, then tests flag bits 1, 2, 4 up to 128 at
    /// A0+1048. It calls func_8011CB60 with the fixed address, S2 and the bit for each set one;
    /// flags 5 give calls with 1 and then 4. Afterwards, a byte of 1 at A0+12 adds one more call
    /// with 1048576.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011C7F8(CpuContext c, IMemory m) {
        var M = (PSMemory)m;
        ExecutionTrace.Enter(0x8011C7F8u);
    // The 32-byte frame saves S0, S1, S2 and RA at SP+16 to SP+28, since all four change here.
    uint entrySp = c.SP;
    c.SP = c.SP - 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-32), c.SP, entrySp);
    M.WriteU32(c.SP + 20, c.S1);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
    c.S1 = c.A0;
    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
    M.WriteU32(c.SP + 24, c.S2);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
    c.S2 = c.A1;
    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
    M.WriteU32(c.SP + 16, c.S0);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
    c.S0 = c.ZERO + 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)1, c.S0, 0u);
    M.WriteU32(c.SP + 28, c.RA);
    if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
    do {
        ExecutionTrace.Block(0x8011C818u);
        Interrupts.Poll(c, m);
        // The flag word is re-read on every pass rather than cached, so each test sees the word as
        // it stands at that moment.
        uint flagsAddr = c.S1 + 1048;
        c.V0 = M.ReadU32(flagsAddr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, flagsAddr, c.V0);
        uint flags = c.V0;
        uint bit = c.S0;
        c.V0 = flags & bit;
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 16, c.V0, flags, bit);
        if (c.V0 == c.ZERO) {
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
        } else {
            c.A1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
            c.A0 = 2148990976u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint upperA0 = c.A0;
            c.A0 = c.A0 + 26260;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)26260, c.A0, upperA0);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            c.RA = 2148649020u; // 8011C83C
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011CB60(c, m);
        }
        uint prevS0 = c.S0;
        // Doubling the mask ends the loop after eight passes, when it reaches 256, so bits from
        // 256 upward are never reported.
        c.S0 = c.S0 << 1;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 1, c.S0, prevS0);
        uint shifted = c.S0;
        c.V0 = (uint)((int)c.S0 < 256 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)256, c.V0, shifted);
    } while (c.V0 != c.ZERO);
    c.V0 = M.ReadU8(c.S1 + 12);
    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
    c.V1 = c.ZERO + 1;
    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)1, c.V1, 0u);
    uint mode = c.V0;
    // Only the low byte is compared against 1.
    c.V0 = c.V0 & 255;
    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)255, c.V0, mode);
    if (c.V0 != c.V1) {
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
    } else {
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
        c.A0 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint upperA0Final = c.A0;
        c.A0 = c.A0 + 26260;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, (short)26260, c.A0, upperA0Final);
        // 1048576 is bit 20, well above the eight bits the loop scans.
        c.A2 = 1048576u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        c.RA = 2148649072u; // 8011C870
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8011CB60(c, m);
    }
    // Restores S0, S1, S2 and RA from the frame before releasing it.
    uint raAddr = c.SP + 28;
    c.RA = M.ReadU32(raAddr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raAddr, c.RA);
    uint s2Addr = c.SP + 24;
    c.S2 = M.ReadU32(s2Addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s2Addr, c.S2);
    uint s1Addr = c.SP + 20;
    c.S1 = M.ReadU32(s1Addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s1Addr, c.S1);
    uint s0Addr = c.SP + 16;
    c.S0 = M.ReadU32(s0Addr);
    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Addr, c.S0);
    uint exitSp = c.SP;
    c.SP = c.SP + 32;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, exitSp);
    }
}
