/*
 * Routines that link, clear and hand off drawing data by working directly on the emulated CPU
 * registers and guest memory: each method takes arguments from A0–A2, keeps working values in
 * S0/S1 saved in a stack frame, and returns its result in V0. ClearOTag and ClearOTagR share a
 * byte flag in a global block at negative offsets from 0x80170000; when that flag is 2 or more
 * they first call a function pointer read from the same block. ClearOTagR and DrawPrim also call
 * through a pointer table whose base is read from that block, at offsets 44, 60 and 20. DrawOTag
 * and PutDrawEnv hand their work to LibGpu.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Sdk;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Links A1 consecutive 4-byte entries starting at A0 into a chain, each pointing at the next,
    /// and writes a terminator word into the last one; V0 returns the last entry's address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ClearOTag(CpuContext c, IMemory m) {

        const uint addr_800E7CE0 = 0x800E7CE0u;
        // Records entry at the guest address this method stands for, so traces line up with guest
        // code.
        ExecutionTrace.Enter(addr_800E7CE0);

        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // Byte loads are not tracked by PGXP, so V0's tracking is invalidated rather than
        // mirrored.
        c.V0 = ((PSMemory)m).ReadU8(c.V0 - 17502u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        // The 32-byte frame holds S0 at +16, S1 at +20 and RA at +24; every exit path restores
        // them in reverse.
        c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
        ((PSMemory)m).WriteU32((c.SP + 16u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // The table pointer and count move into S0/S1 so they survive the optional call below.
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ((PSMemory)m).WriteU32((c.SP + 20u), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        uint sltSource = c.V0;
        // Flag values 0 and 1 skip the call; 2 or more take the else branch.
        c.V0 = (c.V0 < 2u) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, sltSource);
        if (c.V0 != 0u) {
            ((PSMemory)m).WriteU32((c.SP + 24u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        } else {
            ((PSMemory)m).WriteU32((c.SP + 24u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);

            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint handlerAddr = c.V0 - 17508u;
            // The handler address is re-read from memory on each call, so whatever is stored there
            // at that moment is what runs.
            c.V0 = ((PSMemory)m).ReadU32(handlerAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, handlerAddr, c.V0);
            c.A0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            c.A0 = c.A0 - 6532u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -6532, c.A0, c.A0 + 6532u);
            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.A2 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            // RA is set to the link value the guest call would leave, so the callee returns into
            // the right place.
            c.RA = 2148433188u;
            Dispatcher.Call(c, m, c.V0);
        }
        // S1 becomes the number of entries to link, one less than the count; a count of 1 gives 0,
        // skips the loop and puts the terminator in the first entry.
        c.S1 = c.S1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, c.S1 + 1u);
        if (c.S1 == 0u) {
            c.V1 = 16711680u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        } else {
            c.V1 = 16711680u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.A1 = 16711680u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint linkMaskSource = c.A1;
            // A1 = 0x00FFFFFF keeps the low 24 bits of the next entry's address; A2 = 0xFF000000
            // keeps the top 8 bits of the current word.
            c.A1 = c.A1 | 65535u; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 65535, c.A1, linkMaskSource);
            c.A2 = 4278190080u; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            while (true) {
                ExecutionTrace.Block(2148433212u);
                // Pending interrupts are polled on every pass so they are still serviced during a
                // long table.
                Interrupts.Poll(c, m);
                c.S1 = c.S1 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, c.S1 + 1u);
                // A0 is the next entry, which is both the link target and the next S0.
                c.A0 = c.S0 + 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 4, c.A0, c.A0 - 4u);
                ((PSMemory)m).WriteU8((c.S0 + 3u), (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3u, 0u);
                // The word is read after byte 3 is cleared, so the kept top byte reflects that
                // store. Example: count 3 at 0x80100000 gives entry 0 = top byte | 0x100004, entry
                // 1 = top byte | 0x100008, and the terminator at 0x80100008.
                c.V0 = ((PSMemory)m).ReadU32(c.S0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0, c.V0);
                c.V1 = c.A0 & c.A1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 4, 5, c.V1, c.A0, c.A1);
                uint tagWord = c.V0;
                c.V0 = c.V0 & c.A2; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 6, c.V0, tagWord, c.A2);
                uint tagHigh = c.V0;
                c.V0 = c.V0 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, tagHigh, c.V1);
                ((PSMemory)m).WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
                // Leaving before S0 advances means the advance is done once more after the loop.
                if (c.S1 == 0u) { break; }
                c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            }
            // S0 now points at the final entry, the one that receives the terminator.
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.V1 = 16711680u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        }
        uint endMaskSource = c.V1;
        // V1 becomes the 0x00FFFFFF mask on both paths, since each path loads 0x00FF0000 first.
        c.V1 = c.V1 | 65535u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 65535, c.V1, endMaskSource);
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = c.V0 - 17316u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17316, c.V0, c.V0 + 17316u);
        uint terminator = c.V0;
        // The terminator is the low 24 bits of a fixed address in the global block, and it
        // replaces the whole final word, top byte included.
        c.V0 = c.V0 & c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, terminator, c.V1);
        ((PSMemory)m).WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
        // The caller gets the last entry's address back.
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.RA = ((PSMemory)m).ReadU32((c.SP + 24u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
        c.S1 = ((PSMemory)m).ReadU32((c.SP + 20u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = ((PSMemory)m).ReadU32((c.SP + 16u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        return;
    }

    // ClearOTagR

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ClearOTagR(CpuContext c, IMemory m) {

        // Does the same flag check and optional handler call as ClearOTag, then leaves the filling
        // of the A1 entries at A0 to the table entry at +44 and writes only the terminator, into
        // the first entry, returning that entry's address.
        const uint addr_800E7D98 = 0x800E7D98u;
        ExecutionTrace.Enter(addr_800E7D98);

        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = ((PSMemory)m).ReadU8(c.V0 - 17502u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
        ((PSMemory)m).WriteU32((c.SP + 16u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        ((PSMemory)m).WriteU32((c.SP + 20u), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        uint sltSource = c.V0;
        c.V0 = (c.V0 < 2u) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 2, c.V0, sltSource);
        if (c.V0 != 0u) {
            ((PSMemory)m).WriteU32((c.SP + 24u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        } else {
            ((PSMemory)m).WriteU32((c.SP + 24u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);

            c.A0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            // Argument order differs from ClearOTag's, but the handler still gets A0 = fixed
            // address, A1 = table, A2 = count.
            c.A0 = c.A0 - 6508u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -6508, c.A0, c.A0 + 6508u);
            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint handlerAddr = c.V0 - 17508u;
            c.V0 = ((PSMemory)m).ReadU32(handlerAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, handlerAddr, c.V0);
            c.A2 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            c.RA = 2148433376u;
            Dispatcher.Call(c, m, c.V0);
        }
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint tableAddr = c.V0 - 17512u;
        // The table base is read fresh here because the handler call may have run first.
        c.V0 = ((PSMemory)m).ReadU32(tableAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tableAddr, c.V0);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        uint entryAddr = c.V0 + 44u;
        c.V0 = ((PSMemory)m).ReadU32(entryAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, entryAddr, c.V0);
        c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 2148433404u;
        // The callee gets the table in A0 and the count in A1.
        Dispatcher.Call(c, m, c.V0);
        c.A0 = 16711680u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        uint maskSource = c.A0;
        c.A0 = c.A0 | 65535u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, 65535, c.A0, maskSource);
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        c.V1 = c.V1 - 17316u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -17316, c.V1, c.V1 + 17316u);
        uint terminator = c.V1;
        // The same 24-bit terminator as in ClearOTag is written, but at S0, the table's first
        // entry.
        c.V1 = c.V1 & c.A0; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(3, 3, 4, c.V1, terminator, c.A0);
        ((PSMemory)m).WriteU32(c.V0, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        c.RA = ((PSMemory)m).ReadU32((c.SP + 24u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
        c.S1 = ((PSMemory)m).ReadU32((c.SP + 20u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = ((PSMemory)m).ReadU32((c.SP + 16u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        return;
    }

    // DrawPrim

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DrawPrim(CpuContext c, IMemory m) {

        // Takes a primitive at A0: calls table entry +60 with A0 = 0, then entry +20 with the data
        // after the first word and the byte at offset 3 as a count.
        const uint addr_800E7E30 = 0x800E7E30u;
        ExecutionTrace.Enter(addr_800E7E30);

        c.SP = c.SP - 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, c.SP + 32u);
        ((PSMemory)m).WriteU32((c.SP + 16u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint tableAddr = c.V0 - 17512u;
        // The table base is read once for each call, so a change made by the first callee is seen
        // by the second.
        c.V0 = ((PSMemory)m).ReadU32(tableAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tableAddr, c.V0);
        ((PSMemory)m).WriteU32((c.SP + 24u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        ((PSMemory)m).WriteU32((c.SP + 20u), c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        uint syncEntryAddr = c.V0 + 60u;
        c.V0 = ((PSMemory)m).ReadU32(syncEntryAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, syncEntryAddr, c.V0);
        // The byte at offset 3 is read before the first call and held in S1 so it is still
        // available afterwards.
        c.S1 = ((PSMemory)m).ReadU8((c.S0 + 3u)); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(17);
        c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 2148433500u;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint tableAddrAgain = c.V0 - 17512u;
        c.V0 = ((PSMemory)m).ReadU32(tableAddrAgain); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, tableAddrAgain, c.V0);
        // Data starts 4 bytes past the primitive's first word.
        c.A0 = c.S0 + 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 4, c.A0, c.A0 - 4u);
        uint drawEntryAddr = c.V0 + 20u;
        c.V0 = ((PSMemory)m).ReadU32(drawEntryAddr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, drawEntryAddr, c.V0);
        c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.RA = 2148433528u;
        // Nothing is set in V0 here, so the caller sees whatever the second callee left.
        Dispatcher.Call(c, m, c.V0);
        c.RA = ((PSMemory)m).ReadU32((c.SP + 24u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24u, c.RA);
        c.S1 = ((PSMemory)m).ReadU32((c.SP + 20u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20u, c.S1);
        c.S0 = ((PSMemory)m).ReadU32((c.SP + 16u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        c.SP = c.SP + 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, c.SP - 32u);
        return;
    }

    // DrawOTag

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DrawOTag(CpuContext c, IMemory m) {
        // Forwards to LibGpu with the same context and memory; no frame or trace is set up here.
        LibGpu.DrawOTag(c, m);
        return;
    }

    /// <summary>
    /// Also forwards straight to LibGpu, leaving argument handling to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PutDrawEnv(CpuContext c, IMemory m) {
        LibGpu.PutDrawEnv(c, m);
        return;
    }

    /// <summary>
    /// Calls func_800EA0B0 with the caller's buffer, a fixed address in the global block and the
    /// length 92, and returns the buffer address in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetDrawEnv(CpuContext c, IMemory m) {

        const uint addr_800E7FC8 = 0x800E7FC8u;
        ExecutionTrace.Enter(addr_800E7FC8);

        // A smaller 24-byte frame, holding S0 at +16 and RA at +20.
        c.SP = c.SP - 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, c.SP + 24u);
        ((PSMemory)m).WriteU32((c.SP + 16u), c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        c.A1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        c.A1 = c.A1 - 17488u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -17488, c.A1, c.A1 + 17488u);
        ((PSMemory)m).WriteU32((c.SP + 20u), c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // A2 = 92 is built with ORI from register zero.
        c.A2 = 92u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 92, c.A2, 0u);
        // Here RA is also reported to PGXP as a constant, since the call below is direct rather
        // than dispatched.
        c.RA = 2148433896u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EA0B0(c, m);
        // S0 still holds the original A0, so the buffer address is returned unchanged.
        c.V0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
        c.RA = ((PSMemory)m).ReadU32((c.SP + 20u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 20u, c.RA);
        c.S0 = ((PSMemory)m).ReadU32((c.SP + 16u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16u, c.S0);
        c.SP = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, c.SP - 24u);
        return;
    }
}
