/*
 * Small accessors and helpers over one structure whose address arrives in A0. They read or write
 * its fields at fixed offsets, step a cursor at +52 around a count at +388, and look up the word
 * that the cursor selects in the table at +392. func_801409F0 sets the structure up. Every method
 * takes its arguments in A0–A3 (CopyHeaderRecord also reads stack slots) and returns through V0.
 * Each register or memory step is mirrored into PgxpCpu only while Pgxp.CpuTracking is on, so
 * tracking follows the same values. The step methods keep the cursor within 0..count−1 only if it
 * starts there and the count is positive.
 */
namespace Recompiled;
using global::RecompOne.Runtime;
using global::RecompOne.Runtime.Context;
using global::RecompOne.Runtime.Memory;
using global::RecompOne.Runtime.Diagnostics;
using global::RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Returns in V0 the word at A0 + 392 + 4 × cursor, where the cursor is the word at +52. The
    /// shift by 2 turns the index into a byte offset into a table of 4-byte entries. For example,
    /// cursor 3 reads A0 + 404. The cursor is not range-checked here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801408B4(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801408B4u);
        uint p0 = c.A0 + 52u;
        c.V0 = mem.ReadU32(p0);
        // Each PgxpCpu call receives the register numbers, the result and the operand values, so
        // the tracker can follow the same step.
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
        uint p1 = c.V0; c.V0 = c.V0 << 2;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, p1);
        uint p2 = c.V0; uint p3 = c.A0; c.V0 = p2 + p3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, p2, p3);
        uint p4 = c.V0 + 392u; c.V0 = mem.ReadU32(p4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p4, c.V0);
    }

    /// <summary>
    /// Steps the cursor at +52 back by one, wrapping below zero to count − 1, where count is the
    /// word at +388. It forms cursor + count − 1 and keeps the signed remainder of dividing by
    /// count. For example, with count 5, cursor 0 gives 4 % 5 = 4 and cursor 3 gives 7 % 5 = 2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801408D0(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801408D0u);
        uint p0 = c.A0 + 52u; c.V0 = mem.ReadU32(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
        uint p1 = c.A0 + 388u; c.V1 = mem.ReadU32(p1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, p1, c.V1);
        // The count is loaded a second time into A1, which serves as the divisor, because V1 is
        // used up by the addition.
        uint p2 = c.A0 + 388u; c.A1 = mem.ReadU32(p2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, p2, c.A1);
        uint p3 = c.V0; uint p4 = c.V1; c.V0 = p3 + p4;
        if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, p3, p4);
        uint p5 = c.V0; c.V0 = c.V0 - 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, p5);
        uint p6 = c.V0; uint p7 = c.A1;
        // Signed division puts the quotient in LO and the remainder in HI. A zero divisor leaves
        // LO and HI as they were. The one overflowing case, 0x80000000 divided by −1, is given
        // quotient 0x80000000 and remainder 0, because C# would throw on it.
        if (p7 != 0) { if (p6 == 0x80000000u && p7 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)p6 / (int)p7); c.HI = (uint)((int)p6 % (int)p7); } }
        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 5, c.HI, c.LO, p6, p7, true);
        // These checks run after the divide and call Bios.Break only for a zero divisor or for the
        // overflowing pair. On either branch AT ends up holding 0x80000000.
        if (c.A1 == 0u) Bios.Break(c, m);
        c.At = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
        if (c.A1 != c.At) { c.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); } else { c.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); if (c.V0 == c.At) Bios.Break(c, m); }
        // Only the remainder is kept, and it is written back to +52 as the new cursor. The
        // quotient in LO is not used.
        c.V1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
        mem.WriteU32(c.A0 + 52u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 52u, c.V1);
    }

    /// <summary>
    /// Advances the cursor at +52 by one and wraps it to zero at count, the word at +388, using the
    /// signed remainder of (cursor + 1) / count. For example, with count 5, cursor 4 gives 5 % 5 =
    /// 0 and cursor 2 gives 3. Unlike the step-back method, the divisor stays in V1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void IncrementAndWrap(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140920u);
        uint p0 = c.A0 + 52u; c.V0 = mem.ReadU32(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
        uint p1 = c.A0 + 388u; c.V1 = mem.ReadU32(p1);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, p1, c.V1);
        uint p2 = c.V0; c.V0 = c.V0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, p2);
        uint p3 = c.V0; uint p4 = c.V1;
        if (p4 != 0) { if (p3 == 0x80000000u && p4 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0u; } else { c.LO = (uint)((int)p3 / (int)p4); c.HI = (uint)((int)p3 % (int)p4); } }
        if (Pgxp.CpuTracking) PgxpCpu.Div(2, 3, c.HI, c.LO, p3, p4, true);
        // With a zero count the divide above does not update HI, so HI still holds its earlier
        // value at this check.
        if (c.V1 == 0u) Bios.Break(c, m);
        c.At = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
        if (c.V1 != c.At) { c.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); } else { c.At = 2147483648u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At); if (c.V0 == c.At) Bios.Break(c, m); }
        c.V1 = c.HI; if (Pgxp.CpuTracking) PgxpCpu.Mfhi(3, c.V1, c.HI);
        mem.WriteU32(c.A0 + 52u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 52u, c.V1);
    }

    /// <summary>
    /// Sets the cursor at +52 to A1 directly, with no wrap against the count at +388. A caller must
    /// pass a value in 0..count−1 for the step methods to stay in range.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetCursor(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140968u);
        mem.WriteU32(c.A0 + 52u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 52u, c.A1);
    }

    /// <summary>
    /// Returns in V0 the word at +48, which func_801409F0 fills with a fixed address constant.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void GetFlags(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140974u);
        uint p0 = c.A0 + 48u; c.V0 = mem.ReadU32(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
    }

    /// <summary>
    /// Stores A1 as the word at +3668 and A2 as the word at +3672, with no check between the two.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetRange(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140980u);
        mem.WriteU32(c.A0 + 3668u, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 3668u, c.A1);
        mem.WriteU32(c.A0 + 3672u, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 3672u, c.A2);
    }

    /// <summary>
    /// Fills a block starting at A0 + 16. The register arguments A1–A3 become words at +16, +20 and
    /// +24. Three more arguments, read from the caller's stack slots at SP + 16, +20 and +24,
    /// become halfwords at +28, +30 and +32.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CopyHeaderRecord(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140990u);
        // These stack slots lie above the 16 bytes reserved for the four register arguments, so
        // they hold the fifth to seventh arguments. Only their low 16 bits are kept.
        uint p0 = c.SP + 16u; c.V0 = mem.ReadU16(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, p0, c.V0);
        uint p1 = c.SP + 20u; c.V1 = mem.ReadU16(p1);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, p1, c.V1);
        uint p2 = c.SP + 24u; c.T0 = mem.ReadU16(p2);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(8, p2, c.T0);
        mem.WriteU32(c.A0 + 16u, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 16u, c.A1);
        mem.WriteU32(c.A0 + 20u, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A0 + 20u, c.A2);
        mem.WriteU32(c.A0 + 24u, c.A3); if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.A0 + 24u, c.A3);
        mem.WriteU16(c.A0 + 28u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A0 + 28u, c.V0);
        mem.WriteU16(c.A0 + 30u, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.A0 + 30u, c.V1);
        mem.WriteU16(c.A0 + 32u, (ushort)c.T0); if (Pgxp.CpuTracking) PgxpCpu.Sh(8, c.A0 + 32u, c.T0);
    }

    /// <summary>
    /// Stores A1 as the word at +40, which func_80140AA8 reads back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801409BC(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801409BCu);
        mem.WriteU32(c.A0 + 40u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 40u, c.A1);
    }

    /// <summary>
    /// Sets the word at +3656 to 1, and V0 also ends as 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801409C8(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801409C8u);
        uint p0 = 0u; c.V0 = 0u | 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, p0);
        mem.WriteU32(c.A0 + 3656u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 3656u, c.V0);
    }

    /// <summary>
    /// Returns in V0 the word at +12.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801409D8(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801409D8u);
        uint p0 = c.A0 + 12u; c.V0 = mem.ReadU32(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
    }

    /// <summary>
    /// Returns in V0 the word at +8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801409E4(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801409E4u);
        uint p0 = c.A0 + 8u; c.V0 = mem.ReadU32(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
    }

    /// <summary>
    /// Sets up the structure at A0. It passes A0 with the low 16 bits of A1 and A2 to
    /// func_8014F294. It then stores a fixed address into +48 and the caller's A3 into the cursor
    /// word at +52, and returns A0 in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801409F0(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801409F0u);
        // A 32-byte frame holds the saved S0 at +16, S1 at +20 and RA at +24. They are reloaded
        // before the frame is released, so callers see S0, S1 and RA unchanged.
        uint p0 = c.SP; c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, p0);
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // A0 and A3 are kept in S0 and S1 so that they are still available after the call, since
        // the callee may overwrite argument registers.
        c.S1 = c.A3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 7, c.S1);
        // Masking keeps only the low 16 bits, so for example 0x00012345 reaches the callee as
        // 0x2345.
        uint p1 = c.A1; c.A1 = c.A1 & 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 65535, c.A1, p1);
        mem.WriteU32(c.SP + 24u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        uint p2 = c.A2; c.A2 = c.A2 & 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(6, 6, 65535, c.A2, p2);
        // RA gets an address just past the call site within this method, matching a jump-and-link.
        c.RA = 2148796948u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F294(c, m);
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        // V1 becomes 0x800E0000 − 1492, which is 0x800DFA2C, the value that GetFlags later
        // returns.
        c.V1 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint p3 = c.V1; c.V1 = c.V1 - 1492u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1492, c.V1, p3);
        mem.WriteU32(c.V0 + 48u, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 48u, c.V1);
        mem.WriteU32(c.V0 + 52u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.V0 + 52u, c.S1);
        uint p4 = c.SP + 24u; c.RA = mem.ReadU32(p4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, p4, c.RA);
        uint p5 = c.SP + 20u; c.S1 = mem.ReadU32(p5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, p5, c.S1);
        uint p6 = c.SP + 16u; c.S0 = mem.ReadU32(p6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, p6, c.S0);
        uint p7 = c.SP; c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, p7);
    }

    /// <summary>
    /// Stores A1 as the word at +4.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80140A40(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140A40u);
        mem.WriteU32(c.A0 + 4u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 4u, c.A1);
    }

    /// <summary>
    /// Stores the low 16 bits of A1 as the halfword at offset 0 of A0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80140A4C(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140A4Cu);
        mem.WriteU16(c.A0, (ushort)c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.A0, c.A1);
    }

    /// <summary>
    /// Returns in V0 the halfword at offset 0, the field that func_80140A4C and func_80140A64
    /// write.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void LoadHalfwordAt0_80140A58(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140A58u);
        uint p0 = c.A0; c.V0 = mem.ReadU16(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, p0, c.V0);
    }

    /// <summary>
    /// Initialises a small record. The low 16 bits of A1 go to offset 0, the word at +4 is cleared,
    /// and A0 is returned in V0. For example, A1 = 0x10007 stores 7 at offset 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80140A64(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140A64u);
        c.V0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        mem.WriteU16(c.V0, (ushort)c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sh(5, c.V0, c.A1);
        mem.WriteU32(c.V0 + 4u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 4u, 0u);
    }

    /// <summary>
    /// Calls func_800EA0B0 with A0 and A1 unchanged and A2 set to 8, then returns the original A0
    /// in V0. S0 carries A0 across the call and is reloaded along with RA from a 24-byte frame.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80140A78(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140A78u);
        uint p0 = c.SP; c.SP = c.SP - 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, p0);
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        uint p1 = 0u; c.A2 = 0u | 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, p1);
        c.RA = 2148797072u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EA0B0(c, m);
        c.V0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        uint p2 = c.SP + 20u; c.RA = mem.ReadU32(p2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, p2, c.RA);
        uint p3 = c.SP + 16u; c.S0 = mem.ReadU32(p3);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, p3, c.S0);
        uint p4 = c.SP; c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, p4);
    }

    /// <summary>
    /// Returns in V0 the word at +40 that func_801409BC stores.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80140AA8(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        global::RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80140AA8u);
        uint p0 = c.A0 + 40u; c.V0 = mem.ReadU32(p0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, p0, c.V0);
    }
}
