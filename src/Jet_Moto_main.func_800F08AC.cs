/*
 * Runs a reset-and-setup routine and a few small call helpers on CpuContext registers and
 * PSMemory, using a stack frame of 0x18 bytes on c.SP in which RA is saved and later restored.
 * func_800F08AC is entered through func_800F09C0 (A0 = 0) or func_800F09E0 (A0 = 1). It calls
 * ResetCallback, then one of two routines chosen by A0, copies two halfword tables into the
 * 0x1F801C00 range, calls func_800F3F14 with 24, zeroes a 2048-byte block and stores three words.
 * func_800F0A20 and func_800F0A60 call through code addresses read from words near 0x8016DBEC, and
 * func_800F0A60 does so only on every second call through a flag it toggles. When Pgxp.CpuTracking
 * is set, each register or memory step is also reported to PgxpCpu.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

public static partial class Jet_Moto_main
{
    // -- Function: func_800F08AC --
    // VRam: 0x800F08AC
    // Called from: func_800F09C0
    // Called from: func_800F09E0
    // Calls: func_800F3F14
    // Calls: func_800F6DBC
    // Calls: func_800F6FA4
    // Calls: ResetCallback
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F08AC(CpuContext c, IMemory m)
    {
        // The IMemory is cast to PSMemory for typed reads and writes, so any other IMemory
        // implementation throws InvalidCastException here.
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F08ACu);

        // The prologue reserves 0x18 bytes and saves RA at +0x14 and S0 at +0x10. The epilogue
        // reloads both from these slots, so SP must be back at this value when it runs.
        uint t8 = c.SP;
        c.SP = c.SP - 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, t8);
        mem.WriteU32(c.SP + 0x00000014u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000014u, c.RA);
        mem.WriteU32(c.SP + 0x00000010u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010u, c.S0);
        // S0 keeps the caller's A0, so the branch below tests the argument and not whatever A0
        // holds after ResetCallback.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        // RA is set to the address just after each call site before the call, so callees that save
        // and restore RA return to the matching point.
        c.RA = 0x800F08C0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        ResetCallback(c, m);

        // A zero argument (from func_800F09C0) selects func_800F6DBC, and any nonzero value
        // (func_800F09E0 passes 1) selects func_800F6FA4. Both branches then load the same upper
        // half into A2.
        if (c.S0 == 0u)
        {
            c.RA = 0x800F08D0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F6DBC(c, m);
            c.A2 = 0x1F800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        }
        else
        {
            c.RA = 0x800F08E0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800F6FA4(c, m);
            c.A2 = 0x1F800000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        }

        // A2 becomes 0x1F800000 | 0x1C00 = 0x1F801C00, the destination. A3 becomes 0x80170000 -
        // 0x244C = 0x8016DBB4, the source. A0 counts blocks from 0.
        uint prev = c.A2;
        c.A2 = c.A2 | 0x00001C00u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 0x1C00, c.A2, prev);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.A3 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
        prev = c.A3;
        c.A3 = c.A3 - 0x0000244Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, unchecked((short)-0x244C), c.A3, prev);

        // The outer loop runs for A0 = 0..23, which is 24 blocks. V1 is reset to A3 at the start
        // of each block, so every block receives the same 8 halfwords.
        do
        {
            ExecutionTrace.Block(0x800F08F4u);
            Interrupts.Poll(c, m);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.V1 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 7, c.V1);

            // A2 advances only when another copy follows, and the step after the loop supplies the
            // eighth advance. This makes each block a contiguous 16 bytes: 24 × 16 = 0x180 bytes,
            // ending at 0x1F801D80.
            while (true)
            {
                ExecutionTrace.Block(0x800F08FCu);
                Interrupts.Poll(c, m);
                uint source = c.V1;
                // Only the low 16 bits reach memory through the ushort cast.
                c.V0 = mem.ReadU16(source);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, source, c.V0);
                prev = c.V1;
                c.V1 = c.V1 + 0x00000002u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x2, c.V1, prev);
                prev = c.A1;
                c.A1 = c.A1 + 0x00000001u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x1, c.A1, prev);
                mem.WriteU16(c.A2, (ushort)c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A2, c.V0);
                prev = c.A1;
                // A1 reaches 8 after the eighth copy, so V0 becomes 0 and the break fires before
                // A2 is advanced.
                c.V0 = (uint)((int)c.A1 < 8 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 8, c.V0, prev);
                if (c.V0 == 0u) break;
                prev = c.A2;
                c.A2 = c.A2 + 0x00000002u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 0x2, c.A2, prev);
            }

            // This is the eighth advance of A2, which moves it to the next 16-byte block.
            prev = c.A2;
            c.A2 = c.A2 + 0x00000002u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 0x2, c.A2, prev);
            prev = c.A0;
            c.A0 = c.A0 + 0x00000001u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x1, c.A0, prev);
            prev = c.A0;
            // The loop ends when A0 reaches 24, so no block starts past 0x1F801D70.
            c.V0 = (uint)((int)c.A0 < 24 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 24, c.V0, prev);
        } while (c.V0 != 0u);

        // A2 = 0x1F801D80, exactly where the first copy ended. V1 = 0x80170000 - 0x243C =
        // 0x8016DBC4, which is 0x10 bytes past the first source and so directly after the 8
        // halfwords read above.
        c.A2 = 0x1F800000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
        prev = c.A2;
        c.A2 = c.A2 | 0x00001D80u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 0x1D80, c.A2, prev);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.V1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        prev = c.V1;
        c.V1 = c.V1 - 0x0000243Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)-0x243C), c.V1, prev);

        // Copies 16 halfwords once, 32 bytes into 0x1F801D80..0x1F801D9F, with the same
        // advance-only-if-continuing pattern as the first copy.
        while (true)
        {
            ExecutionTrace.Block(0x800F093Cu);
            Interrupts.Poll(c, m);
            uint source = c.V1;
            c.V0 = mem.ReadU16(source);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, source, c.V0);
            prev = c.V1;
            c.V1 = c.V1 + 0x00000002u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x2, c.V1, prev);
            prev = c.A0;
            c.A0 = c.A0 + 0x00000001u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 0x1, c.A0, prev);
            mem.WriteU16(c.A2, (ushort)c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.A2, c.V0);
            prev = c.A0;
            c.V0 = (uint)((int)c.A0 < 16 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 16, c.V0, prev);
            if (c.V0 == 0u) break;
            prev = c.A2;
            c.A2 = c.A2 + 0x00000002u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 0x2, c.A2, prev);
        }

        // A2 ends at 0x1F801DA0, and nothing below reads it.
        prev = c.A2;
        c.A2 = c.A2 + 0x00000002u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 0x2, c.A2, prev);
        // A0 = 0x18 (24) is the argument to func_800F3F14. That call is placed after both copies,
        // so it runs only once both tables are written.
        c.A0 = 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x18, c.A0, 0u);
        c.RA = 0x800F0960u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F3F14(c, m);
        // V1 = 0x801F0000 + 0x1CE4 = 0x801F1CE4 is the base of 32 rows of 0x40 bytes, and A1
        // counts the rows.
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.V1 = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        prev = c.V1;
        c.V1 = c.V1 + 0x00001CE4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x1CE4, c.V1, prev);

        while (true)
        {
            ExecutionTrace.Block(0x800F096Cu);
            Interrupts.Poll(c, m);
            // A0 runs from 15 down to -1, giving 16 stores. V0 starts at row + 0x3C and steps back
            // by 4, so a row's words are cleared from last to first, covering row..row+0x3F.
            c.A0 = 0x0000000Fu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0xF, c.A0, 0u);
            prev = c.V1;
            c.V0 = c.V1 + 0x0000003Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 0x3C, c.V0, prev);

            while (true)
            {
                ExecutionTrace.Block(0x800F0974u);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V0, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0, 0u);
                prev = c.A0;
                c.A0 = c.A0 - 0x00000001u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0x1), c.A0, prev);
                // The signed cast matters here: after the 16th store A0 wraps to 0xFFFFFFFF, which
                // reads as -1 and ends the row.
                if ((int)c.A0 < 0) break;
                prev = c.V0;
                c.V0 = c.V0 - 0x00000004u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x4), c.V0, prev);
            }

            // These decrements and the matching V1 step after the row loop change only registers.
            // V0 is overwritten below, and V1 is not read again.
            prev = c.V0;
            c.V0 = c.V0 - 0x00000004u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)-0x4), c.V0, prev);
            prev = c.A1;
            c.A1 = c.A1 + 0x00000001u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 0x1, c.A1, prev);
            prev = c.A1;
            // 32 rows × 0x40 = 0x800 bytes are zeroed, from 0x801F1CE4 up to 0x801F24E4.
            c.V0 = (uint)((int)c.A1 < 32 ? 1 : 0);
            if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 5, 32, c.V0, prev);
            if (c.V0 == 0u) break;
            prev = c.V1;
            c.V1 = c.V1 + 0x00000040u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x40, c.V1, prev);
        }

        prev = c.V1;
        c.V1 = c.V1 + 0x00000040u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 0x40, c.V1, prev);
        // Each address is built from At = 0x801F0000 plus a signed offset. This stores 0x3C (60)
        // at 0x801F0340, then zero at 0x801EA0A0 and at 0x801E84A4.
        c.V0 = 0x0000003Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x3C, c.V0, 0u);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At + 0x00000340u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 0x00000340u, c.V0);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 0x00005F60u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x00005F60u, 0u);
        c.At = 0x801F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        mem.WriteU32(c.At - 0x00007B5Cu, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x00007B5Cu, 0u);

        // Reloads RA and S0 from the prologue slots and releases the 0x18-byte frame, giving the
        // caller back its S0.
        uint raSlot = c.SP + 0x00000014u;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        uint s0Slot = c.SP + 0x00000010u;
        c.S0 = mem.ReadU32(s0Slot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s0Slot, c.S0);
        prev = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, prev);
    }

    // -- Function: func_800F09C0 --
    // VRam: 0x800F09C0
    // Calls: func_800F08AC
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F09C0(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F09C0u);

        // Only RA is saved, at +0x10, because this wrapper uses no S0.
        uint t8 = c.SP;
        c.SP = c.SP - 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, t8);
        mem.WriteU32(c.SP + 0x00000010u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
        // A zero argument makes func_800F08AC take its func_800F6DBC branch.
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x800F09D0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F08AC(c, m);

        uint raSlot = c.SP + 0x00000010u;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        t8 = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, t8);
    }

    // -- Function: func_800F09E0 --
    // VRam: 0x800F09E0
    // Calls: func_800F08AC
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F09E0(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F09E0u);

        uint t8 = c.SP;
        c.SP = c.SP - 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, t8);
        mem.WriteU32(c.SP + 0x00000010u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
        // An argument of 1 makes func_800F08AC take its func_800F6FA4 branch.
        c.A0 = 0x00000001u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x1, c.A0, 0u);
        c.RA = 0x800F09F0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800F08AC(c, m);

        uint raSlot = c.SP + 0x00000010u;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        t8 = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, t8);
    }

    // -- Function: func_800F0A00 --
    // VRam: 0x800F0A00
    // Calls: SpuQuit
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F0A00(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F0A00u);

        // The frame exists only to preserve RA across SpuQuit.
        uint t8 = c.SP;
        c.SP = c.SP - 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, t8);
        mem.WriteU32(c.SP + 0x00000010u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
        c.RA = 0x800F0A10u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SpuQuit(c, m);

        uint raSlot = c.SP + 0x00000010u;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        t8 = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, t8);
    }

    // -- Function: func_800F0A20 --
    // VRam: 0x800F0A20
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F0A20(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F0A20u);

        // The word at 0x80170000 - 0x2410 = 0x8016DBF0 is loaded before the frame is made. Both
        // branches then save RA to the same slot.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint address = c.V0 - 0x00002410u;
        c.V0 = mem.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        uint t8 = c.SP;
        c.SP = c.SP - 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, t8);

        // A zero word means no call. A nonzero word is passed to Dispatcher.Call as a code
        // address, with RA = 0x800F0A3C.
        if (c.V0 == 0u)
        {
            mem.WriteU32(c.SP + 0x00000010u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
        }
        else
        {
            mem.WriteU32(c.SP + 0x00000010u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
            c.RA = 0x800F0A3Cu;
            Dispatcher.Call(c, m, c.V0);
        }

        // The word at 0x8016DBEC is passed to Dispatcher.Call on both paths, with no zero test.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        address = c.V0 - 0x00002414u;
        c.V0 = mem.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        c.RA = 0x800F0A50u;
        Dispatcher.Call(c, m, c.V0);

        uint raSlot = c.SP + 0x00000010u;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        t8 = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, t8);
    }

    // -- Function: func_800F0A60 --
    // VRam: 0x800F0A60
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F0A60(CpuContext c, IMemory m)
    {
        PSMemory mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800F0A60u);

        // Loads the flag word at 0x80170000 - 0x2408 = 0x8016DBF8.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        uint address = c.V0 - 0x00002408u;
        c.V0 = mem.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        uint t8 = c.SP;
        c.SP = c.SP - 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-0x18), c.SP, t8);

        // When the flag is set, the code address at 0x8016DBEC is read first, then the flag is
        // cleared, and only then is the code called, so the called code sees the flag as 0. When
        // the flag is clear, it is set to 1 and nothing is called. Calls therefore alternate: with
        // the flag at 0, the first call sets it to 1 without calling, and the second call resets
        // it to 0 and calls.
        if (c.V0 != 0u)
        {
            mem.WriteU32(c.SP + 0x00000010u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            address = c.V0 - 0x00002414u;
            c.V0 = mem.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 0x00002408u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x00002408u, 0u);
            c.RA = 0x800F0AA0u;
            Dispatcher.Call(c, m, c.V0);
        }
        else
        {
            mem.WriteU32(c.SP + 0x00000010u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000010u, c.RA);
            c.V0 = 0x00000001u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0u);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 0x00002408u, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x00002408u, c.V0);
        }

        // This epilogue is shared by both branches: RA comes back from +0x10 and the frame is
        // released.
        uint raSlot = c.SP + 0x00000010u;
        c.RA = mem.ReadU32(raSlot);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, raSlot, c.RA);
        t8 = c.SP;
        c.SP = c.SP + 0x00000018u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 0x18, c.SP, t8);
    }
}
