/*
 * Initializes a large record whose guest address arrives in A0. It walks a series of back-to-back
 * sub-arrays and calls a setup routine on each element, then returns the same address in V0. The
 * order is fixed: two 0x146C-byte entries, then twenty 0x37C-byte entries, then twenty groups of
 * thirty 0x2C-byte slots plus one further group of thirty, then one call at offset 0xF874, and
 * finally two 0x1CA4-byte entries whose sub-blocks are zeroed. Cursors and counters live in saved
 * registers so they survive each call. S0–S7, FP and RA are spilled to a 0x58-byte frame and
 * reloaded before return.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using MemRuntime = RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes the record address in A0 and returns it in V0. SP, FP, RA and S0–S7 come back as they
    /// were on entry, while A0–A3, V0, V1 and T0 are left holding values from the last steps.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011DEAC(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException when m is any other IMemory implementation, so this
        // routine only works against PSMemory.
        PSMemory mem = (PSMemory)m;
        // Every loop head below also logs a block address and polls interrupts, so interrupt
        // checks happen once per iteration of each loop.
        ExecutionTrace.Enter(0x8011DEAC);
        // t keeps the pre-decrement SP only so the PGXP record of the stack adjustment can name
        // its source value.
        uint t = c.SP;
        // Frame layout: 0x10–0x2C are outgoing argument words for func_801287F8, 0x30–0x4C hold
        // S0–S7 in order, 0x50 holds FP and 0x54 holds RA.
        c.SP -= 0x58;
        // Each PGXP call mirrors the preceding operation with MIPS register numbers (29 SP, 30 FP,
        // 16–23 S0–S7, 31 RA, 4–7 A0–A3, 2–3 V0–V1, 8 T0) and its result, and runs only while
        // CpuTracking is on.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -88, c.SP, t);
        mem.WriteU32(c.SP + 0x50, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x50, c.FP);

        // FP becomes the base for every later offset and is the value handed back in V0 at exit.
        c.FP = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(30, 4, c.FP);
        mem.WriteU32(c.SP + 0x30, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x30, c.S0);

        // S0 walks the first array, which starts 0x24 bytes into the record.
        c.S0 = c.FP + 0x24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 30, 36, c.S0, c.FP);
        mem.WriteU32(c.SP + 0x34, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x34, c.S1);

        // S1 counts down toward the -1 sentinel held in S2, so this loop runs twice: 1→0
        // continues, 0→-1 breaks.
        c.S1 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 1, c.S1, 0);
        mem.WriteU32(c.SP + 0x38, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x38, c.S2);

        c.S2 = uint.MaxValue;
        if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
        // RA is spilled because each call below loads a new RA value.
        mem.WriteU32(c.SP + 0x54, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x54, c.RA);
        mem.WriteU32(c.SP + 0x4C, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x4C, c.S7);
        mem.WriteU32(c.SP + 0x48, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x48, c.S6);
        mem.WriteU32(c.SP + 0x44, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x44, c.S5);
        mem.WriteU32(c.SP + 0x40, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x40, c.S4);
        mem.WriteU32(c.SP + 0x3C, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x3C, c.S3);
        while (true)
        {
            ExecutionTrace.Block(0x8011DEE8);
            Interrupts.Poll(c, m);
            // Each 0x146C-byte entry gets two calls, func_80105DD4 on the sub-block at +0x9C and
            // then func_801549F4 on the one at +0x145C.
            c.A0 = c.S0 + 0x9C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 156, c.A0, c.S0);
            // RA gets the guest address that follows the call before every call. The C# call
            // itself returns here, and RA is reloaded from SP+0x54 at exit.
            c.RA = 0x8011DEF0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80105DD4(c, m);
            c.A0 = c.S0 + 0x145C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5212, c.A0, c.S0);
            c.RA = 0x8011DEF8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801549F4(c, m);
            c.S1--;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, c.S1);
            // The exit test comes before the stride, so S0 is not moved on after the last entry
            // inside the loop.
            if (c.S1 == c.S2) break;
            c.S0 += 0x146C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 5228, c.S0, c.S0);
        }

        c.S0 += 0x146C;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 5228, c.S0, c.S0);
        // The second array begins right after the first: 0x24 + 2 × 0x146C = 0x28FC.
        c.S0 = c.FP + 0x28FC;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 30, 10492, c.S0, c.FP);
        // S1 = 19 with the -1 sentinel gives twenty entries, spaced 0x37C bytes apart.
        c.S1 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, 19, c.S1, 0);
        c.S2 = uint.MaxValue;
        if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
        while (true)
        {
            ExecutionTrace.Block(0x8011DF10);
            Interrupts.Poll(c, m);
            c.A0 = c.S0 + 0x110;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 272, c.A0, c.S0);
            c.RA = 0x8011DF18;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Each entry is set up in a fixed order: InitGameState on +0x110, func_801549F4 on
            // +0x280, then SetDefaultScale on +0x32C.
            InitGameState(c, m);
            c.A0 = c.S0 + 0x280;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 640, c.A0, c.S0);
            c.RA = 0x8011DF20;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801549F4(c, m);
            c.A0 = c.S0 + 0x32C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 812, c.A0, c.S0);
            c.RA = 0x8011DF28;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SetDefaultScale(c, m);
            c.S1--;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, -1, c.S1, c.S1);
            if (c.S1 == c.S2) break;
            c.S0 += 0x37C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 892, c.S0, c.S0);
        }

        c.S0 += 0x37C;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 892, c.S0, c.S0);
        // The third array starts at +0x71C4 and holds twenty groups spaced 0x5FC bytes apart. Each
        // group holds thirty 0x2C-byte slots, which span 0x528 bytes, so the last 0xD4 bytes of
        // each group are not addressed here.
        c.S4 = c.FP + 0x71C4;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 30, 29124, c.S4, c.FP);
        c.S3 = 0x13;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 19, c.S3, 0);
        // S7, S6, S5 and S2 hold constant bit patterns stored into the argument area before every
        // call. As saved registers, they keep their values across each call instead of being
        // rebuilt.
        c.S7 = 0x447A0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(23, c.S7);
        c.S6 = 0x42F00000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(22, c.S6);
        c.S5 = 0x3FC00000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
        c.S2 = 0x3BC40000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
        c.S2 = c.S2 | 0x9BA6;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, 39846, c.S2, c.S2);
        while (true)
        {
            ExecutionTrace.Block(0x8011DF50);
            Interrupts.Poll(c, m);
            // In the inner loop, S1 walks the thirty slots of the current group, S0 counts 29 down
            // to -1, and T0 supplies the zero written into two argument words.
            c.S1 = c.S4;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 20, c.S1);
            c.S0 = 0x1D;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 29, c.S0, 0);
            c.T0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
            while (true)
            {
                ExecutionTrace.Block(0x8011DF5C);
                Interrupts.Poll(c, m);
                // Under the MIPS o32 layout, words from SP+0x10 upward are the fifth and later
                // arguments: 0x10 S7, 0x14 S6, 0x18 zero, 0x1C S5, 0x20 zero, and 0x24–0x2C three
                // copies of S2.
                mem.WriteU32(c.SP + 0x18, c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x18, c.T0);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                // A0 is the current slot address. A1 and A2 are fixed constants and A3 is zero,
                // the same for every slot.
                c.A1 = 0x3EA50000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                c.A1 = c.A1 | 0x6042;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 24642, c.A1, c.A1);
                c.A2 = 0x3D3B0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
                c.A2 = c.A2 | 0x2FEC;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 12268, c.A2, c.A2);
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                // The cursor and the counter both advance before the call. Both are saved
                // registers, so the new values hold after func_801287F8 returns.
                c.S1 += 0x2C;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 44, c.S1, c.S1);
                c.S0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, c.S0);
                mem.WriteU32(c.SP + 0x20, c.T0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x20, c.T0);
                mem.WriteU32(c.SP + 0x10, c.S7);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x10, c.S7);
                mem.WriteU32(c.SP + 0x14, c.S6);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x14, c.S6);
                mem.WriteU32(c.SP + 0x1C, c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x1C, c.S5);
                mem.WriteU32(c.SP + 0x24, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x24, c.S2);
                mem.WriteU32(c.SP + 0x28, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x28, c.S2);
                mem.WriteU32(c.SP + 0x2C, c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x2C, c.S2);
                c.RA = 0x8011DFA0;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801287F8(c, m);
                // V0 is rebuilt as -1 after the call because it is not preserved across calls.
                c.V0 = uint.MaxValue;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                if (c.S0 == c.V0) break;
                c.T0 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
            }

            c.T0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
            c.S3--;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 19, -1, c.S3, c.S3);
            // This exit compares S3 with S0 rather than with a fresh -1. The inner loop only
            // leaves with S0 = -1, so the outer loop ends after twenty groups (19 → -1). Changing
            // the inner loop's exit value would break this test.
            if (c.S3 == c.S0) break;
            // The group cursor advances 0x5FC bytes and the inner loop restarts from it.
            c.S4 += 0x5FC;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 1532, c.S4, c.S4);
        }

        c.S4 += 0x5FC;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, 1532, c.S4, c.S4);
        c.V0 = 0xE974;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 59764, c.V0, 0);
        // This extra run of thirty slots starts exactly where the twentieth group ends: 0x71C4 +
        // 20 × 0x5FC = 0xE974.
        c.S1 = c.FP + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(17, 30, 2, c.S1, c.FP, c.V0);
        c.S0 = 0x1D;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 29, c.S0, 0);
        // The same constants and argument layout as the grouped loop, now held in S5, S4, S3 and
        // S2: S5 goes to 0x10, S4 to 0x14 and S3 to 0x1C.
        c.S5 = 0x447A0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(21, c.S5);
        c.S4 = 0x42F00000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
        c.S3 = 0x3FC00000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(19, c.S3);
        c.S2 = 0x3BC40000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(18, c.S2);
        c.S2 = c.S2 | 0x9BA6;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 18, 39846, c.S2, c.S2);
        c.T0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
        while (true)
        {
            ExecutionTrace.Block(0x8011DFDC);
            Interrupts.Poll(c, m);
            mem.WriteU32(c.SP + 0x18, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x18, c.T0);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0x3EA50000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            c.A1 = c.A1 | 0x6042;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, 24642, c.A1, c.A1);
            c.A2 = 0x3D3B0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            c.A2 = c.A2 | 0x2FEC;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 6, 12268, c.A2, c.A2);
            c.A3 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.S1 += 0x2C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 44, c.S1, c.S1);
            c.S0--;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, c.S0);
            mem.WriteU32(c.SP + 0x20, c.T0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 0x20, c.T0);
            mem.WriteU32(c.SP + 0x10, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x10, c.S5);
            mem.WriteU32(c.SP + 0x14, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x14, c.S4);
            mem.WriteU32(c.SP + 0x1C, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x1C, c.S3);
            mem.WriteU32(c.SP + 0x24, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x24, c.S2);
            mem.WriteU32(c.SP + 0x28, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x28, c.S2);
            mem.WriteU32(c.SP + 0x2C, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x2C, c.S2);
            c.RA = 0x8011E020;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801287F8(c, m);
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // Breaks after thirty calls, once S0 reaches -1.
            if (c.S0 == c.V0) break;
            c.T0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
        }

        c.T0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
        // 0xF874 is above the 16-bit signed immediate range, so the block address is built by
        // adding a full register to FP instead of using an immediate offset.
        c.A0 = 0xF874;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 63604, c.A0, 0);
        c.A0 = c.FP + c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 30, 4, c.A0, c.FP, c.A0);
        c.RA = 0x8011E038;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80154E28(c, m);
        // The final array base is FP + 0x10978, assembled as 0x10000 | 0x978.
        c.V0 = 0x10000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = c.V0 | 0x978;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 2424, c.V0, c.V0);
        c.S0 = c.FP + c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Add(16, 30, 2, c.S0, c.FP, c.V0);
        // S2 = 1 with the -1 bound in S1 gives two entries spaced 0x1CA4 bytes apart. S1 also
        // serves as the -1 bound for the small zeroing loops inside each entry.
        c.S2 = 0x1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 1, c.S2, 0);
        c.S1 = uint.MaxValue;
        if (Pgxp.CpuTracking) PgxpCpu.Const(17, c.S1);
        while (true)
        {
            ExecutionTrace.Block(0x8011E04C);
            Interrupts.Poll(c, m);
            // Each entry gets some single words zeroed plus nine sub-blocks. For each sub-block,
            // three words at its start + 0xC0 are zeroed, and then its start is passed to
            // ClearBlockC0.
            mem.WriteU32(c.S0 + 0x1384, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1384, 0u);
            // A0 is set before the zeroing loop, which does not touch it, so it still holds the
            // sub-block start when ClearBlockC0 is called.
            c.A0 = c.S0 + 0x138C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5004, c.A0, c.S0);
            c.V1 = c.S0 + 0x144C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 5196, c.V1, c.S0);
            // V0 counts 2 → 1 → 0 → -1, so three words are zeroed: V1, V1+4 and V1+8, here
            // +0x144C, +0x1450 and +0x1454.
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E05C);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E074;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // ClearBlockC0 is called only after its three trailing words are zeroed. Each
            // following pair repeats this with the trailing words 0xC0 past A0.
            ClearBlockC0(c, m);
            c.A0 = c.S0 + 0x1460;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5216, c.A0, c.S0);
            c.V1 = c.S0 + 0x1520;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 5408, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E080);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E098;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            c.A0 = c.S0 + 0x1538;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5432, c.A0, c.S0);
            c.V1 = c.S0 + 0x15F8;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 5624, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E0A4);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E0BC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            c.A0 = c.S0 + 0x160C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5644, c.A0, c.S0);
            c.V1 = c.S0 + 0x16CC;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 5836, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E0C8);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E0E0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            c.A0 = c.S0 + 0x16F0;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 5872, c.A0, c.S0);
            c.V1 = c.S0 + 0x17B0;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 6064, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            // Two single words between sub-blocks are zeroed here, at +0x16E8 and +0x16EC.
            mem.WriteU32(c.S0 + 0x16E8, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x16E8, 0u);
            mem.WriteU32(c.S0 + 0x16EC, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x16EC, 0u);
            while (true)
            {
                ExecutionTrace.Block(0x8011E0F4);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E10C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            c.A0 = c.S0 + 0x17C4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 6084, c.A0, c.S0);
            c.V1 = c.S0 + 0x1884;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 6276, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E118);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E130;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            // One single word at +0x1898, just before the next sub-block at +0x189C, is zeroed.
            mem.WriteU32(c.S0 + 0x1898, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1898, 0u);
            c.A0 = c.S0 + 0x189C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 6300, c.A0, c.S0);
            c.V1 = c.S0 + 0x195C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 6492, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E140);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E158;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            // One single word at +0x1970 is zeroed before the sub-block at +0x1980.
            mem.WriteU32(c.S0 + 0x1970, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1970, 0u);
            c.A0 = c.S0 + 0x1980;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 6528, c.A0, c.S0);
            c.V1 = c.S0 + 0x1A40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 6720, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E168);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E180;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            c.A0 = c.S0 + 0x1A58;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 6744, c.A0, c.S0);
            c.V1 = c.S0 + 0x1B18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 16, 6936, c.V1, c.S0);
            c.V0 = 2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0);
            while (true)
            {
                ExecutionTrace.Block(0x8011E18C);
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                c.V0--;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, c.V0);
                if (c.V0 == c.S1) break;
                c.V1 += 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            }

            c.V1 += 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, c.V1);
            c.RA = 0x8011E1A4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ClearBlockC0(c, m);
            // A0 captures this entry's base before S0 moves, so InitDrawEnvironment receives the
            // current entry while S0 already points at the next one.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            // Four words near the end of the entry are zeroed before InitDrawEnvironment runs:
            // +0x1B40, +0x1B48, +0x1B5C and +0x1B60.
            mem.WriteU32(c.S0 + 0x1B40, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1B40, 0u);
            mem.WriteU32(c.S0 + 0x1B48, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1B48, 0u);
            mem.WriteU32(c.S0 + 0x1B5C, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1B5C, 0u);
            mem.WriteU32(c.S0 + 0x1B60, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 0x1B60, 0u);
            c.S0 += 0x1CA4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 7332, c.S0, c.S0);
            c.RA = 0x8011E1C0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            InitDrawEnvironment(c, m);
            c.S2--;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, -1, c.S2, c.S2);
            // Exits after the second entry, when S2 reaches -1.
            if (c.S2 == c.S1) break;
            c.V0 = c.FP;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
        }

        // V0 returns the record base that arrived in A0.
        c.V0 = c.FP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 30, c.V0);
        // Saved registers are reloaded from the same frame offsets they were stored to. Then SP is
        // raised by 0x58, which frees the frame.
        c.RA = mem.ReadU32(c.SP + 0x54);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x54, c.RA);
        c.FP = mem.ReadU32(c.SP + 0x50);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 0x50, c.FP);
        c.S7 = mem.ReadU32(c.SP + 0x4C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 0x4C, c.S7);
        c.S6 = mem.ReadU32(c.SP + 0x48);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 0x48, c.S6);
        c.S5 = mem.ReadU32(c.SP + 0x44);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 0x44, c.S5);
        c.S4 = mem.ReadU32(c.SP + 0x40);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x40, c.S4);
        c.S3 = mem.ReadU32(c.SP + 0x3C);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x3C, c.S3);
        c.S2 = mem.ReadU32(c.SP + 0x38);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x38, c.S2);
        c.S1 = mem.ReadU32(c.SP + 0x34);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x34, c.S1);
        c.S0 = mem.ReadU32(c.SP + 0x30);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x30, c.S0);
        c.SP += 0x58;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 88, c.SP, c.SP);
    }
}
