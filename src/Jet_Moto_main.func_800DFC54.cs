/*
 * Three routines act as translated MIPS code over a shared CpuContext register file and PSMemory.
 * Each takes its arguments in A0–A3, returns in V0, and saves RA and any callee registers it
 * changes in a frame cut from SP. When CPU tracking is on, every register or memory step is
 * followed by a matching Pgxp shadow call, so the two must change together. func_800DFCC8 walks a
 * zero-terminated byte string and sums per-byte amounts from two table slots chosen by an index,
 * using func_800DFC7C to remap each byte before the lookup. func_800DFC54 stores two arguments in
 * GP-relative globals and passes on to func_800DFE90.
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
    /// Stores A1 and A2 at GP+16 and GP+20, then calls func_800DFE90 with A0 unchanged and A3 moved
    /// into A1. V0 is whatever that call leaves. The 24-byte frame only keeps RA across the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800DFC54(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800DFC54u);
        uint sp = c.SP;
        c.SP -= 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, sp);
        mem.WriteU32(c.GP + 16u, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.GP + 16u, c.A1);
        mem.WriteU32(c.SP + 16u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        mem.WriteU32(c.GP + 20u, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.GP + 20u, c.A2);
        c.A1 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 7, c.A1);
        // RA is set to the address after the call so the callee's return link matches the
        // translated call site.
        c.RA = 0x800DFC6Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800DFE90(c, m);
        c.RA = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16u, c.RA);
        uint _spd = c.SP;
        c.SP += 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _spd);
    }

    /// <summary>
    /// Remaps the byte in A0's low 8 bits: 46 gives 59, 33 gives 92, 44 gives 94, 39 gives 96, and
    /// any other value comes back unchanged in V0. It uses no frame or memory. On every path past
    /// the first two tests V1 is left as 39, so callers must not keep a value in V1 across it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800DFC7C(CpuContext c, IMemory m) {
        ExecutionTrace.Enter(0x800DFC7Cu);
        { uint _s_800DFC8C = c.A0; c.A0 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 4, 255, c.A0, _s_800DFC8C); }
        { uint _s_800DFC90 = 0u; c.V0 = 46u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 46, c.V0, _s_800DFC90); }
        // Each match writes V0 twice, and only the second constant survives as the result.
        if (c.A0 == c.V0) {
            { uint _s = 0u; c.V0 = 33u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 33, c.V0, _s); }
            { uint _s = 0u; c.V0 = 59u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 59, c.V0, _s); }
            return;
        }
        { uint _s_800DFC9C = 0u; c.V0 = 33u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 33, c.V0, _s_800DFC9C); }
        if (c.A0 == c.V0) {
            { uint _s = 0u; c.V0 = 44u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 44, c.V0, _s); }
            { uint _s = 0u; c.V0 = 92u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 92, c.V0, _s); }
            return;
        }
        { uint _s_800DFCD4 = 0u; c.V0 = 44u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 44, c.V0, _s_800DFCD4); }
        if (c.A0 == c.V0) {
            { uint _s = 0u; c.V1 = 39u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 39, c.V1, _s); }
            { uint _s = 0u; c.V0 = 94u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 94, c.V0, _s); }
            return;
        }
        { uint _s_800DFCEC = 0u; c.V1 = 39u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 39, c.V1, _s_800DFCEC); }
        { uint _s_800DFD08 = 0u; c.V0 = 96u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 96, c.V0, _s_800DFD08); }
        // Only an input of exactly 39 keeps the preloaded 96. For example, 65 fails every test and
        // is copied back as 65.
        if (c.A0 != c.V1) {
            c.V0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
        }
    }

    /// <summary>
    /// Sums an amount over the zero-terminated byte string at A1 using table set A0, and returns
    /// the total in V0. An empty string returns 0 without touching the tables. S0–S4 and RA are
    /// saved because S1 holds the running total, S2 the string cursor, and S3/S4 the two table
    /// slots across the calls to func_800DFC7C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800DFCC8(CpuContext c, IMemory m) {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800DFCC8u);
        uint sp = c.SP;
        c.SP -= 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, sp);
        c.V1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
        mem.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        c.S2 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 5, c.S2);
        mem.WriteU32(c.SP + 36u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36u, c.RA);
        mem.WriteU32(c.SP + 32u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
        mem.WriteU32(c.SP + 28u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
        mem.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // The first byte settles the empty case before any table address is formed.
        c.A0 = mem.ReadU8(c.S2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
        if (c.A0 == 0u) {
            c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
        } else {
            c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            // S4 and S3 point at word slots A0*4 past two bases 8 bytes apart, 0x801D0000-17700
            // and 0x801D0000-17708. For A0 = 2 they are 0x801CBAE4 and 0x801CBADC.
            c.V0 = 0x801D0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { uint _s_800DFD04 = c.V0; c.V0 = c.V0 - 17700u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17700, c.V0, _s_800DFD04); }
            { uint _s_800DFD0C = c.V1; c.V1 = c.V1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, _s_800DFD0C); }
            { uint _t = c.V1; uint _u = c.V0; c.S4 = _t + _u; if (Pgxp.CpuTracking) PgxpCpu.Add(20, 3, 2, c.S4, _t, _u); }
            c.V0 = 0x801D0000u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { uint _s_800DFD40 = c.V0; c.V0 = c.V0 - 17708u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17708, c.V0, _s_800DFD40); }
            { uint _t = c.V1; uint _u = c.V0; c.S3 = _t + _u; if (Pgxp.CpuTracking) PgxpCpu.Add(19, 3, 2, c.S3, _t, _u); }
            { uint _s_800DFD58 = c.A0; c.V1 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, _s_800DFD58); }
            // Each pass handles the byte in V1, then advances S2 and exits on a zero byte, so the
            // terminator is never measured. Interrupts.Poll runs once per byte.
            while (true) {
                ExecutionTrace.Block(0x800DFD1Cu);
                Interrupts.Poll(c, m);
                { uint _s_800DFD64 = 0u; c.V0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 10, c.V0, _s_800DFD64); }
                bool measure = false;
                bool isSpace = false;
                // A byte of 10 resets the total to 0, so the result only counts bytes after the
                // last 10.
                if (c.V1 == c.V0) {
                    { uint _t = c.V1; c.V0 = (int)c.V1 < 11 ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 11, c.V0, _t); }
                    c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                } else {
                    { uint _t = c.V1; c.V0 = (int)c.V1 < 11 ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 11, c.V0, _t); }
                    if (c.V0 == 0u) {
                        { uint _s = 0u; c.V0 = 8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, _s); }
                        { uint _s_800DFDC8 = 0u; c.V0 = 13u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 13, c.V0, _s_800DFDC8); }
                        // A byte of 13 adds nothing and leaves the total as it is.
                        if (c.V1 == c.V0) {
                            { uint _s = 0u; c.V0 = 32u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, _s); }
                        } else {
                            { uint _s = 0u; c.V0 = 32u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32, c.V0, _s); }
                            isSpace = c.V1 == c.V0;
                            { uint _s = c.A0; c.S0 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, _s); }
                            measure = true;
                        }
                    } else {
                        { uint _s = 0u; c.V0 = 8u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 8, c.V0, _s); }
                        // A byte of 8 subtracts 1 from the total instead of measuring. Starting
                        // from 0, the uint wraps to 0xFFFFFFFF.
                        if (c.V1 == c.V0) {
                            { uint _s_800DFDB4 = c.A0; c.S0 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, _s_800DFDB4); }
                            { uint _s_800DFE68 = c.S1; c.S1 = c.S1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, _s_800DFE68); }
                        } else {
                            { uint _s_800DFDC0 = c.A0; c.S0 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(16, 4, 255, c.S0, _s_800DFDC0); }
                            measure = true;
                        }
                    }
                }
                if (measure) {
                    // A byte of 32 skips the remap and reads its amount from offset 284 of the
                    // structure whose address is stored at S4.
                    if (isSpace) {
                        c.V0 = mem.ReadU32(c.S4); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S4, c.V0);
                        c.V0 = mem.ReadU8(c.V0 + 284u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    } else {
                        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 0x800DFD88u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        // The remapped byte is range-checked. Below 48, or at or above 127, it
                        // falls back to index 47. Otherwise the index is the remapped value minus
                        // 48, so indices run 0 to 78. func_800DFC7C is called again for each check
                        // and returns the same value each time.
                        func_800DFC7C(c, m);
                        { uint _s_800DFED8 = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _s_800DFED8); }
                        { uint _t = c.V0; c.V0 = c.V0 < 48u ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 48, c.V0, _t); }
                        if (c.V0 != 0u) {
                            { uint _s_800DFEF0 = 0u; c.A0 = 47u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 47, c.A0, _s_800DFEF0); }
                        } else {
                            { uint _s = 0u; c.A0 = 47u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 47, c.A0, _s); }
                            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            c.RA = 0x800DFDA0u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800DFC7C(c, m);
                            { uint _s_800DFF08 = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _s_800DFF08); }
                            { uint _t = c.V0; c.V0 = c.V0 < 127u ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 127, c.V0, _t); }
                            if (c.V0 == 0u) {
                                { uint _s = 0u; c.A0 = 47u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 47, c.A0, _s); }
                            } else {
                                { uint _s = 0u; c.A0 = 47u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 47, c.A0, _s); }
                                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                                c.RA = 0x800DFDB8u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800DFC7C(c, m);
                                { uint _s = c.V0; c.V0 = c.V0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _s); }
                                { uint _s = c.V0; c.A0 = c.V0 - 48u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 2, -48, c.A0, _s); }
                            }
                        }
                        // Entries are 6 bytes wide (index*2 plus index, then doubled), and the
                        // amount is the byte at offset 2. For example, a remapped 65 gives index
                        // 17 and offset 102, so it reads the byte at base+104.
                        c.V1 = mem.ReadU32(c.S4); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S4, c.V1);
                        { uint _s_800DFF1C = c.A0; c.V0 = c.A0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, _s_800DFF1C); }
                        { uint _t = c.V0; c.V0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _t, c.A0); }
                        { uint _s_800DFF24 = c.V0; c.V0 = c.V0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 1, c.V0, _s_800DFF24); }
                        { uint _t = c.V0; c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _t, c.V1); }
                        c.V0 = mem.ReadU8(c.V0 + 2u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    }
                    // Every measured byte, including 32, also adds the word stored at S3 to the
                    // total.
                    c.V1 = mem.ReadU32(c.S3); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S3, c.V1);
                    { uint _t = c.V0; c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, _t, c.V1); }
                    { uint _t = c.S1; c.S1 = c.S1 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 2, c.S1, _t, c.V0); }
                }
                c.S2 = c.S2 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, 1, c.S2, c.S2 - 1u);
                c.A0 = mem.ReadU8(c.S2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                if (c.A0 == 0u) break;
                c.V1 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, c.A0);
            }
            c.V1 = c.A0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 4, 255, c.V1, c.A0);
        }
        // The total in S1 becomes the return value before S0–S4 and RA are reloaded from the frame
        // and SP is restored.
        c.V0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 17, c.V0);
        c.RA = mem.ReadU32(c.SP + 36u); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 36u, c.RA);
        c.S4 = mem.ReadU32(c.SP + 32u); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 32u, c.S4);
        c.S3 = mem.ReadU32(c.SP + 28u); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 28u, c.S3);
        c.S2 = mem.ReadU32(c.SP + 24u); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 24u, c.S2);
        c.S1 = mem.ReadU32(c.SP + 20u); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = mem.ReadU32(c.SP + 16u); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        uint _spd = c.SP;
        c.SP += 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, _spd);
    }
}
