/*
 * Updates one large state block whose base address comes in through A0 and is kept in S2 for the
 * whole call. The word at S2+0x142C4 picks the path. When it is nonzero, the running path adds the
 * step word at S2+0x10688, shifted right by 8, into an accumulator at S2+0x1067C. When it is zero,
 * three countdowns at S2+0x142D0, S2+0x142D8 and S2+0x142DC count down over many calls and finally
 * lead to a full setup. That setup resets per-record tables for 20 records of 892 bytes, sets the
 * flag, and fills a count-driven list of 940-byte entries. Every path ends in one shared tail that
 * calls ResetSlotTables, re-runs InitializeObject for each active record and clears S2+28972. All
 * values pass through the CPU context registers and emulated memory, with the callee-saved
 * registers kept in an 88-byte stack frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes a single pointer argument in A0 and returns nothing meaningful in V0. Before returning
    /// it restores S0–S7, FP, RA and SP from the frame, so callers can rely on the MIPS
    /// callee-saved contract. The calls it makes are expected to keep S2 intact, because every
    /// state address after each call is formed from S2 again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80124B10(CpuContext c, IMemory m)
    {
        // Every typed read and write goes through the PSMemory view. The cast throws
        // InvalidCastException if the memory object passed in is of a different IMemory type.
        PSMemory ps = (PSMemory)m;
        // The trace entry is keyed by this function's entry address. The same address is used for
        // the method name, so traces can be matched to the code.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80124B10u);
        // Keeps SP from before the frame is allocated, so the PGXP record on the next line can log
        // both the source value and the result.
        uint funcStart = c.SP;
        // Allocates an 88-byte frame. SP+16, +20 and +24 hold the fifth to seventh arguments of
        // the first indirect call, SP+32 is a scratch word, and SP+48 to SP+84 hold the saved
        // registers. The matching release of 88 bytes is the last statement.
        c.SP = c.SP - 88u;
        // Each `if (CpuTracking)` line repeats the operation above it for PGXP precision tracking.
        // The numbers are MIPS register indexes: 1 at, 2–3 v0–v1, 4–7 a0–a3, 8 t0, 16–23 s0–s7, 29
        // sp, 30 fp, 31 ra. The emulated result is already set by the line above, whether or not
        // tracking is on.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -88, c.SP, funcStart);
        // S2 must be saved before the next line replaces it with the argument. The slot at SP+56
        // is where the epilogue reloads it.
        ps.WriteU32(c.SP + 56u, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 56u, c.S2);
        // From here on S2 is the base of the state block. Every offset below, such as 17092, 1660
        // or 10492, is relative to this pointer.
        c.S2 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 4, c.S2);
        // RA, FP and S7 down to S0 each get a fixed slot from SP+84 down to SP+48. The epilogue
        // reads back the same offsets, so a new spill must use a free slot between 32 and 48 or
        // enlarge the frame in both places.
        ps.WriteU32(c.SP + 84u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 84u, c.RA);
        ps.WriteU32(c.SP + 80u, c.FP);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(30, c.SP + 80u, c.FP);
        ps.WriteU32(c.SP + 76u, c.S7);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(23, c.SP + 76u, c.S7);
        ps.WriteU32(c.SP + 72u, c.S6);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(22, c.SP + 72u, c.S6);
        ps.WriteU32(c.SP + 68u, c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(21, c.SP + 68u, c.S5);
        ps.WriteU32(c.SP + 64u, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 64u, c.S4);
        ps.WriteU32(c.SP + 60u, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 60u, c.S3);
        ps.WriteU32(c.SP + 52u, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 52u, c.S1);
        ps.WriteU32(c.SP + 48u, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 48u, c.S0);
        // Offsets above 32767 do not fit a signed 16-bit load offset, so 0x10000 is first added to
        // S2 in At. Here 0x10000 plus 17092 addresses S2+0x142C4. The same two-step pattern
        // appears before every access in the 0x10xxx–0x14xxx range below.
        c.At = 0x00010000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        {
            uint prevAt = c.At;
            uint prevS2 = c.S2;
            c.At = c.S2 + c.At;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
        }
        {
            uint effAddr = c.At + 17092u;
            // Reads the mode flag at S2+0x142C4. Only the full setup path writes it, setting it to
            // 1.
            c.V0 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
        }
        // Flag zero means the countdown/setup path. Flag nonzero goes to the accumulator update in
        // the else branch further down.
        if (c.V0 == 0u)
        {
            c.At = 0x00010000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            {
                uint prevAt = c.At;
                uint prevS2 = c.S2;
                c.At = c.S2 + c.At;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
            }
            {
                // S2+0x142D4 is a guard word. The block below runs only while it is zero, and it
                // writes 1 there near its end, so the block runs once until something else clears
                // the word.
                uint effAddr = c.At + 17108u;
                c.V0 = ps.ReadU32(effAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
            }
            // Zero guard: run the one-time block that clamps the global at 0x801CB4C4 around two
            // indirect calls, then restores it.
            if (c.V0 == 0u)
            {
                c.S0 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
                {
                    uint effAddr = c.S0 - 19260u;
                    c.S0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, effAddr, c.S0);
                }
                c.RA = 0x80124B80u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // Returns a value in V0 that is compared against two globals just below.
                func_80156CF0(c, m);
                // Loads the global at 0x801D0000 − 19248 = 0x801CB4D0, used here as the left
                // operand of a signed compare.
                c.A0 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                {
                    uint effAddr = c.A0 - 19248u;
                    c.A0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, effAddr, c.A0);
                }
                // V1 and A1 both get the call's result. V1 becomes the smaller of the result and
                // 0x801CB4D0, while A1 keeps the unmodified result for the second compare.
                c.V1 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
                {
                    uint lhs = c.A0;
                    uint rhs = c.V1;
                    // Signed compare. For example, with 0x801CB4D0 = 100 and a result of 250, the
                    // flag is 1, so V1 becomes 100. With a result of 60 it stays 60.
                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 3, c.V0, lhs, rhs);
                }
                c.A1 = c.V1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 3, c.A1);
                if (c.V0 != 0u)
                {
                    c.V1 = c.A0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                }
                c.V0 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                {
                    // Loads the second bound from 0x801D0000 − 19244 = 0x801CB4D4, later moved
                    // into T0.
                    uint effAddr = c.V0 - 19244u;
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                c.At = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint effAddr = c.At - 19260u;
                    ps.WriteU32(effAddr, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, effAddr, c.V1);
                }
                c.T0 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(8, 2, c.T0);
                {
                    uint lhs = c.A1;
                    uint rhs = c.T0;
                    // If the result is not less than T0, T0 takes the result, so T0 ends up as the
                    // larger of the result and 0x801CB4D4. For example, with a bound of 200, a
                    // result of 250 gives 250 and a result of 150 gives 200.
                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 5, 8, c.V0, lhs, rhs);
                }
                if (c.V0 == 0u)
                {
                    c.T0 = c.A1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(8, 5, c.T0);
                }
                c.A3 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(7, c.A3);
                {
                    // Loads a pointer from 0x801D0000 − 18548 = 0x801CB78C into A3. Call it P. The
                    // word at P+200 points to a table from which a signed offset and a function
                    // pointer are read.
                    uint effAddr = c.A3 - 18548u;
                    c.A3 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(7, effAddr, c.A3);
                }
                {
                    uint effAddr = c.A3 + 200u;
                    c.V1 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
                }
                {
                    uint effAddr = c.V1 + 8u;
                    // Reads a 16-bit value from the table at offset 8. ReadU16 zero-extends it, so
                    // the shift pair further down turns it into a signed offset.
                    c.A0 = ps.ReadU16(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, effAddr, c.A0);
                }
                {
                    uint prevImm = 0u;
                    // A1 = 26 and A2 = 0 (next line) are the second and third arguments of the
                    // indirect call. A3 is cleared just before the call, once P is no longer
                    // needed in it.
                    c.A1 = prevImm | 26u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 26, c.A1, prevImm);
                }
                c.A2 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                {
                    uint prevImm = 0u;
                    // 99 is staged in V0 only so it can be stored as the fifth argument at SP+16.
                    // Under the MIPS O32 convention, arguments beyond A0–A3 start at SP+16 in the
                    // caller's frame.
                    c.V0 = prevImm | 99u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 99, c.V0, prevImm);
                }
                c.At = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint effAddr = c.At - 19260u;
                    // Stores T0, the larger of the result and 0x801CB4D4, into 0x801CB4C4. This is
                    // the value of the global while the next two calls run.
                    ps.WriteU32(effAddr, c.T0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(8, effAddr, c.T0);
                }
                ps.WriteU32(c.SP + 16u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 16u, c.V0);
                c.V0 = 0xFFFFFFFFu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(2, c.V0);
                // The sixth argument, at SP+20, is −1 (all bits set). The seventh, at SP+24, is 0.
                ps.WriteU32(c.SP + 20u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 20u, c.V0);
                ps.WriteU32(c.SP + 24u, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.SP + 24u, 0u);
                {
                    uint effAddr = c.V1 + 12u;
                    // The function pointer for the indirect call is the word at table+12. It is
                    // read into V0 because Dispatcher.Call takes the target from that register
                    // value.
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                {
                    uint prev = c.A0;
                    // Shifting left 16 and then arithmetically right 16 sign-extends the halfword.
                    // For example, 0xFFF0 becomes 0xFFFFFFF0 (−16), and 0x0010 stays 16.
                    c.A0 = c.A0 << 16;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, prev);
                }
                {
                    uint prev = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, prev);
                }
                {
                    uint prevA3 = c.A3;
                    uint prevA0 = c.A0;
                    // The first argument becomes P plus the signed offset from the table, so the
                    // callee receives an address inside or before P's block.
                    c.A0 = prevA3 + prevA0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 7, 4, c.A0, prevA3, prevA0);
                }
                c.A3 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 0, c.A3);
                // RA is set to the address just after the call site before the indirect call. The
                // dispatcher and callee then see the same return address as on the MIPS side.
                c.RA = 0x80124C14u;
                // Dispatcher.Call resolves the target address in V0 at run time, because the
                // function pointer comes from memory rather than from a fixed call in this file.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                c.A0 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                {
                    // P is read from 0x801CB78C again, because A3 and the other argument registers
                    // may be changed by the indirect call.
                    uint effAddr = c.A0 - 18548u;
                    c.A0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, effAddr, c.A0);
                }
                c.RA = 0x80124C24u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // Called with P as its only set argument.
                func_800FE984(c, m);
                c.V1 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                {
                    uint effAddr = c.V1 - 18548u;
                    c.V1 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
                }
                {
                    uint effAddr = c.V1 + 200u;
                    // After reloading P, the table at P+200 is read again. This time the offset
                    // halfword at +16 and the function pointer at +20 are used, a different pair
                    // from the earlier call's +8 and +12.
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                {
                    uint effAddr = c.V0 + 16u;
                    c.A0 = ps.ReadU16(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, effAddr, c.A0);
                }
                {
                    uint effAddr = c.V0 + 20u;
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                {
                    uint prev = c.A0;
                    c.A0 = c.A0 << 16;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, prev);
                }
                {
                    uint prev = c.A0;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, prev);
                }
                {
                    uint prevV1 = c.V1;
                    uint prevA0 = c.A0;
                    // The second indirect call's first argument is again P plus a sign-extended
                    // table offset. A1–A3 are not set here, so the callee gets whatever
                    // func_800FE984 left in them.
                    c.A0 = prevV1 + prevA0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 3, 4, c.A0, prevV1, prevA0);
                }
                c.RA = 0x80124C50u;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                c.V1 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                {
                    // This block restores 0x801CB4C4 from S0, the value it held before this path.
                    // It compares S0 again against the two bounds at 0x801CB4D0 and 0x801CB4D4.
                    uint effAddr = c.V1 - 19248u;
                    c.V1 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
                }
                {
                    uint lhs = c.V1;
                    uint rhs = c.S0;
                    // If 0x801CB4D0 is below S0, A0 takes 0x801CB4D0. For example, with S0 = 120
                    // and a bound of 100, A0 becomes 100. With a bound of 150, A0 stays 120.
                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 3, 16, c.V0, lhs, rhs);
                }
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                if (c.V0 != 0u)
                {
                    c.A0 = c.V1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 3, c.A0);
                }
                c.V0 = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                {
                    uint effAddr = c.V0 - 19244u;
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                c.At = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint effAddr = c.At - 19260u;
                    ps.WriteU32(effAddr, c.A0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(4, effAddr, c.A0);
                }
                c.V1 = c.V0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
                {
                    uint lhs = c.S0;
                    uint rhs = c.V1;
                    // Both branches load V0 = 1 for the guard store below. Only the else branch
                    // changes V1, replacing 0x801CB4D4 with S0 when S0 is not below it. V1
                    // therefore ends as the larger of S0 and 0x801CB4D4.
                    c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 16, 3, c.V0, lhs, rhs);
                }
                if (c.V0 != 0u)
                {
                    uint prevImm = 0u;
                    c.V0 = prevImm | 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, prevImm);
                }
                else
                {
                    uint prevImm = 0u;
                    c.V0 = prevImm | 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, prevImm);
                    c.V1 = c.S0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 16, c.V1);
                }
                c.At = 0x801D0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint effAddr = c.At - 19260u;
                    // Final value of 0x801CB4C4 on this path. For example, with S0 = 120 and
                    // 0x801CB4D4 = 200, the word becomes 200.
                    ps.WriteU32(effAddr, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, effAddr, c.V1);
                }
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 17108u;
                    // Sets the guard at S2+0x142D4 to 1, so later calls skip this block.
                    ps.WriteU32(effAddr, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                }
                c.A0 = c.S2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                c.RA = 0x80124CACu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // Called with the state block base as its argument, after the global has been
                // written back.
                func_801205F0(c, m);
            }
            c.At = 0x00010000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            {
                uint prevAt = c.At;
                uint prevS2 = c.S2;
                c.At = c.S2 + c.At;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
            }
            {
                uint effAddr = c.At + 17104u;
                // Countdown A at S2+0x142D0 is read as a signed word. While it is positive, each
                // call only subtracts the step at S2+0x10688 from it (else branch near the end).
                // The next stage runs only once it reaches zero or below.
                c.V1 = ps.ReadU32(effAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
            }
            // A negative value counts as expired. For example, 100 minus a step of 300 gives −200,
            // and the next call takes this branch.
            if ((int)c.V1 <= 0)
            {
                c.A0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 17112u;
                    // Countdown B at S2+0x142D8 counts down in whole stages. While positive, each
                    // expiry of countdown C decrements it by one. Once it is zero or below, the
                    // full setup below runs.
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                // With both A and B expired, the full setup runs: per-record tables, the mode
                // flag, clamp calls and the entry list.
                if ((int)c.V0 <= 0)
                {
                    c.V1 = 0x00010000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    {
                        uint prev = c.V1;
                        // Builds the offset 0x1067C (0x10000 | 1660), later added to S2. It is the
                        // accumulator that the running path updates.
                        c.V1 = c.V1 | 1660u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 3, 1660, c.V1, prev);
                    }
                    c.S4 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                    c.A0 = 0x00010000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    {
                        uint prev = c.A0;
                        // 0x10978 (0x10000 | 2424) is the base of the first per-index table group.
                        // S0 walks it in steps of 4, and func_80118E34 also receives it.
                        c.A0 = c.A0 | 2424u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, 2424, c.A0, prev);
                    }
                    c.V0 = 0x00010000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                    {
                        uint prev = c.V0;
                        // 0x1261C (0x10000 | 9756) is the base of the second table group. S7 keeps
                        // it fixed while S5 supplies the 4-byte index.
                        c.V0 = c.V0 | 9756u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 9756, c.V0, prev);
                    }
                    {
                        uint prevS2 = c.S2;
                        uint prevV0 = c.V0;
                        c.S7 = prevS2 + prevV0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(23, 18, 2, c.S7, prevS2, prevV0);
                    }
                    {
                        uint prevImm = 0u;
                        // FP holds the constant 1 through the loop. It is stored as the active
                        // marker at S2+28348+24i and, as a byte, at offset 18 of the pointed
                        // objects.
                        c.FP = prevImm | 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(30, 0, 1, c.FP, prevImm);
                    }
                    {
                        uint prevS2 = c.S2;
                        uint prevA0 = c.A0;
                        c.S0 = prevS2 + prevA0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 18, 4, c.S0, prevS2, prevA0);
                    }
                    c.S5 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(21, 0, c.S5);
                    // Loop registers at index i: S4 = i, S3 = S2 + 892i (record cursor), S6 =
                    // 892i, S1 = S2 + 24i, S0 = S2 + 0x10978 + 4i, S5 = 4i, S7 = S2 + 0x1261C. All
                    // start at i = 0 here.
                    c.S3 = c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 18, c.S3);
                    c.S6 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(22, 0, c.S6);
                    c.S1 = c.S2;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 18, c.S1);
                    {
                        uint prevImm = 0u;
                        c.V0 = prevImm | 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, prevImm);
                    }
                    {
                        uint prevS2 = c.S2;
                        uint prevV1 = c.V1;
                        c.V1 = prevS2 + prevV1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 18, 3, c.V1, prevS2, prevV1);
                    }
                    c.At = 0x00010000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    {
                        uint prevAt = c.At;
                        uint prevS2 = c.S2;
                        c.At = c.S2 + c.At;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                    }
                    {
                        uint effAddr = c.At + 17092u;
                        // Setting the flag at S2+0x142C4 to 1 means later calls take the
                        // accumulator path instead of this setup.
                        ps.WriteU32(effAddr, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                    }
                    // Zeroes the accumulator at S2+0x1067C, which the running path then increases
                    // from zero.
                    ps.WriteU32(c.V1, 0u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V1, 0u);
                    // The word at S2+28 counts active records. It is zeroed here and incremented
                    // once per active record in the loop.
                    ps.WriteU32(c.S2 + 28u, 0u);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.S2 + 28u, 0u);
                    // Walks 20 records. Interrupts.Poll runs at the top of each pass, so the loop
                    // gives the runtime a point to handle pending interrupts.
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80124E34u);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        {
                            uint prev = c.S4;
                            // Unsigned compare against 20, so the loop runs exactly 20 times (i =
                            // 0..19) from S4 = 0.
                            c.V0 = (c.S4 < 20u) ? 1u : 0u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 20, 20, c.V0, prev);
                        }
                        if (c.V0 == 0u) break;
                        {
                            uint effAddr = c.S1 + 28352u;
                            // The second word of each 24-byte entry, at S2+28352+24i, is cleared
                            // for every record, active or not.
                            ps.WriteU32(effAddr, 0u);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, effAddr, 0u);
                        }
                        {
                            uint effAddr = c.S3 + 11148u;
                            // Reads the record's active word. 11148 − 10492 = 656, so this is
                            // offset 656 inside record i, which starts at S2+10492+892i. For
                            // example, i = 2 reads S2+12932. The tail loop tests the same field.
                            c.V0 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                        }
                        if (c.V0 != 0u)
                        {
                            {
                                uint prev = c.S6;
                                // A0 becomes the address of record i, S2+10492+892i, which
                                // func_8014A984 receives as its only argument.
                                c.A0 = c.S6 + 10492u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 22, 10492, c.A0, prev);
                            }
                            {
                                uint prevS2 = c.S2;
                                uint prevA0 = c.A0;
                                c.A0 = prevS2 + prevA0;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 18, 4, c.A0, prevS2, prevA0);
                            }
                            {
                                uint effAddr = c.S1 + 28348u;
                                // Marks entry i of the 24-byte table at S2+28348 as active (1)
                                // before the call. The inactive branch writes 0 to the same word.
                                ps.WriteU32(effAddr, c.FP);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(30, effAddr, c.FP);
                            }
                            c.RA = 0x80124EB4u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_8014A984(c, m);
                            {
                                uint effAddr = c.S3 + 11124u;
                                // The record's word at offset 632 (11124 − 10492) is copied into
                                // the first group at S0+7104, that is S2+0x12538+4i. It is read
                                // after func_8014A984 returns, so it reflects any change that call
                                // made.
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            {
                                uint effAddr = c.S0 + 7104u;
                                ps.WriteU32(effAddr, c.V0);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                            }
                            {
                                uint effAddr = c.S0 + 7024u;
                                // The word at S2+0x124E8+4i is treated as a pointer. A zero entry
                                // is skipped, so the byte store at offset 18 only happens for
                                // non-null pointers.
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            if (c.V0 != 0u)
                            {
                                {
                                    uint effAddr = c.S0 + 7024u;
                                    c.V0 = ps.ReadU32(effAddr);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                                }
                                {
                                    uint effAddr = c.V0 + 18u;
                                    // Writes the low byte of FP (1) at offset 18 of the pointed
                                    // object. The inactive branch writes 0 to the same byte.
                                    ps.WriteU8(effAddr, (byte)c.FP);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(effAddr, c.FP);
                                }
                            }
                            {
                                uint effAddr = c.S3 + 11124u;
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            {
                                uint prevS5 = c.S5;
                                uint prevS7 = c.S7;
                                // V1 = S7 + 4i addresses the second group. The same 632-offset
                                // word goes into S2+0x141DC+4i, and the pointer at S2+0x1418C+4i
                                // gets the same byte-18 treatment.
                                c.V1 = prevS5 + prevS7;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 21, 23, c.V1, prevS5, prevS7);
                            }
                            {
                                uint effAddr = c.V1 + 7104u;
                                ps.WriteU32(effAddr, c.V0);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                            }
                            {
                                uint effAddr = c.V1 + 7024u;
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            if (c.V0 != 0u)
                            {
                                {
                                    uint effAddr = c.V1 + 7024u;
                                    c.V0 = ps.ReadU32(effAddr);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                                }
                                {
                                    uint effAddr = c.V0 + 18u;
                                    ps.WriteU8(effAddr, (byte)c.FP);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(effAddr, c.FP);
                                }
                            }
                            {
                                uint effAddr = c.S2 + 28u;
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            {
                                uint prev = c.V0;
                                // Increments the active-record count at S2+28. After all 20
                                // records it is between 0 and 20.
                                c.V0 = c.V0 + 1u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, 1, c.V0, prev);
                            }
                            {
                                uint effAddr = c.S2 + 28u;
                                ps.WriteU32(effAddr, c.V0);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                            }
                            {
                                uint effAddr = c.S2 + 28u;
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                        }
                        else
                        {
                            {
                                uint prev = c.S6;
                                // Inactive record: both 4-byte table entries are cleared instead
                                // of copied, and the byte at offset 18 of any non-null pointed
                                // object is set to 0.
                                c.A0 = c.S6 + 10492u;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 22, 10492, c.A0, prev);
                            }
                            {
                                uint effAddr = c.S1 + 28348u;
                                // Clears the active marker in the 24-byte table for this record.
                                ps.WriteU32(effAddr, 0u);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, effAddr, 0u);
                            }
                            {
                                uint effAddr = c.S0 + 7104u;
                                ps.WriteU32(effAddr, 0u);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, effAddr, 0u);
                            }
                            {
                                uint effAddr = c.S0 + 7024u;
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            if (c.V0 != 0u)
                            {
                                {
                                    uint prevS5 = c.S5;
                                    uint prevS7 = c.S7;
                                    c.V1 = prevS5 + prevS7;
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 21, 23, c.V1, prevS5, prevS7);
                                }
                                {
                                    uint effAddr = c.S0 + 7024u;
                                    c.V0 = ps.ReadU32(effAddr);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                                }
                                {
                                    uint effAddr = c.V0 + 18u;
                                    ps.WriteU8(effAddr, 0);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(effAddr, 0u);
                                }
                            }
                            {
                                uint prevS5 = c.S5;
                                uint prevS7 = c.S7;
                                c.V1 = prevS5 + prevS7;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 21, 23, c.V1, prevS5, prevS7);
                            }
                            {
                                uint effAddr = c.V1 + 7104u;
                                ps.WriteU32(effAddr, 0u);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, effAddr, 0u);
                            }
                            {
                                uint effAddr = c.V1 + 7024u;
                                c.V0 = ps.ReadU32(effAddr);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                            }
                            if (c.V0 != 0u)
                            {
                                {
                                    uint effAddr = c.V1 + 7024u;
                                    c.V0 = ps.ReadU32(effAddr);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                                }
                                {
                                    uint effAddr = c.V0 + 18u;
                                    ps.WriteU8(effAddr, 0);
                                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(effAddr, 0u);
                                }
                            }
                        }
                        {
                            uint prev = c.S0;
                            // The strides must stay in step: 4 bytes for the two word tables, 892
                            // for records, 24 for the 24-byte table. For example, after three
                            // passes S3 = S2+2676, S1 = S2+72 and S0 = S2+0x10978+12.
                            c.S0 = c.S0 + 4u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 4, c.S0, prev);
                        }
                        {
                            uint prev = c.S5;
                            c.S5 = c.S5 + 4u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(21, 21, 4, c.S5, prev);
                        }
                        {
                            uint prev = c.S3;
                            c.S3 = c.S3 + 892u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, 892, c.S3, prev);
                        }
                        {
                            uint prev = c.S6;
                            c.S6 = c.S6 + 892u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(22, 22, 892, c.S6, prev);
                        }
                        {
                            uint prev = c.S1;
                            c.S1 = c.S1 + 24u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 24, c.S1, prev);
                        }
                        {
                            uint prev = c.S4;
                            c.S4 = c.S4 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(20, 20, 1, c.S4, prev);
                        }
                    }
                    c.RA = 0x80124F3Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // After the table setup, the same function as in the one-time block is called.
                    // Its result is compared with the bounds at 0x801CB4D0 and 0x801CB4D4, this
                    // time for the global at 0x801CB4B8.
                    func_80156CF0(c, m);
                    c.A0 = 0x801D0000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    {
                        uint effAddr = c.A0 - 19248u;
                        c.A0 = ps.ReadU32(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, effAddr, c.A0);
                    }
                    c.V1 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
                    {
                        uint lhs = c.A0;
                        uint rhs = c.V1;
                        // As before, V1 becomes the smaller of 0x801CB4D0 and the result, and A1
                        // keeps the result.
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 3, c.V0, lhs, rhs);
                    }
                    c.A1 = c.V1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 3, c.A1);
                    if (c.V0 != 0u)
                    {
                        c.V1 = c.A0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 4, c.V1);
                    }
                    c.V0 = 0x801D0000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                    {
                        uint effAddr = c.V0 - 19244u;
                        c.V0 = ps.ReadU32(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                    }
                    c.At = 0x801D0000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    {
                        uint effAddr = c.At - 19272u;
                        ps.WriteU32(effAddr, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, effAddr, c.V1);
                    }
                    c.V1 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 2, c.V1);
                    {
                        uint lhs = c.A1;
                        uint rhs = c.V1;
                        // If the result is not below 0x801CB4D4, V1 takes the result, so V1 is the
                        // larger of the two. For example, with a bound of 200, a result of 250
                        // gives 250 and a result of 180 gives 200.
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 5, 3, c.V0, lhs, rhs);
                    }
                    if (c.V0 == 0u)
                    {
                        c.V1 = c.A1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 5, c.V1);
                    }
                    c.A0 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                    {
                        uint prev = c.V1;
                        // A1 is the low 16 bits of V1, sign-extended. For example, 0x12345 gives
                        // 0x2345, and 0x18000 gives 0xFFFF8000 (−32768).
                        c.A1 = c.V1 << 16;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(5, 3, 16, c.A1, prev);
                    }
                    {
                        uint prev = c.A1;
                        c.A1 = (uint)((int)c.A1 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(5, 5, 16, c.A1, prev);
                    }
                    c.At = 0x801D0000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    {
                        uint effAddr = c.At - 19272u;
                        // Stores the full 32-bit V1, not the truncated A1, into 0x801CB4B8.
                        ps.WriteU32(effAddr, c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, effAddr, c.V1);
                    }
                    c.A2 = c.A1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 5, c.A2);
                    c.RA = 0x80124F98u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // Called with A0 = 0 and the same sign-extended 16-bit value in both A1 and
                    // A2.
                    func_800EC534(c, m);
                    c.RA = 0x80124FA0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    // Its V0 result becomes the second argument (A1) of the indirect call below.
                    func_8011B0CC(c, m);
                    c.A2 = 0x801D0000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(6, c.A2);
                    {
                        uint effAddr = c.A2 - 18544u;
                        // A2 = Q, the pointer at 0x801D0000 − 18544 = 0x801CB790. The table at Q+8
                        // supplies a signed offset at +16 and a function pointer at +20, the same
                        // layout used through P+200 earlier.
                        c.A2 = ps.ReadU32(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, effAddr, c.A2);
                    }
                    {
                        uint effAddr = c.A2 + 8u;
                        c.V1 = ps.ReadU32(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
                    }
                    {
                        uint effAddr = c.V1 + 16u;
                        c.A0 = ps.ReadU16(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(4, effAddr, c.A0);
                    }
                    c.A1 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 2, c.A1);
                    c.S4 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 0, c.S4);
                    {
                        uint effAddr = c.V1 + 20u;
                        c.V0 = ps.ReadU32(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                    }
                    {
                        uint prev = c.A0;
                        c.A0 = c.A0 << 16;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(4, 4, 16, c.A0, prev);
                    }
                    {
                        uint prev = c.A0;
                        c.A0 = (uint)((int)c.A0 >> 16);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(4, 4, 16, c.A0, prev);
                    }
                    {
                        uint prevA2 = c.A2;
                        uint prevA0 = c.A0;
                        // First argument Q plus the signed offset, second the func_8011B0CC
                        // result. S4 was reset to 0 just above to count the next loop.
                        c.A0 = prevA2 + prevA0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 6, 4, c.A0, prevA2, prevA0);
                    }
                    c.RA = 0x80124FD4u;
                    // Indirect call through the pointer read from table+20.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    {
                        uint prevImm = 0u;
                        // A0 = 21 and A1 = 71 are stored into every entry by the next loop. They
                        // stay in registers across iterations because only Interrupts.Poll is
                        // called in between.
                        c.A0 = prevImm | 21u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 21, c.A0, prevImm);
                    }
                    {
                        uint prevImm = 0u;
                        c.A1 = prevImm | 71u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 71, c.A1, prevImm);
                    }
                    {
                        uint prevImm = 0u;
                        // 61296 (0xEF70) is the offset from S2 of the first 940-byte entry. It
                        // advances by 940 per entry.
                        c.V1 = prevImm | 61296u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, 61296, c.V1, prevImm);
                    }
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80124FE0u);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        {
                            uint effAddr = c.S2;
                            // The entry count is the word at S2 itself, compared unsigned. A count
                            // of 0 writes nothing, and a huge count would walk far past the block.
                            c.V0 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                        }
                        {
                            uint lhs = c.S4;
                            uint rhs = c.V0;
                            c.V0 = (lhs < rhs) ? 1u : 0u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 20, 2, c.V0, lhs, rhs);
                        }
                        if (c.V0 == 0u)
                        {
                            uint prevS2 = c.S2;
                            uint prevV1 = c.V1;
                            // On exit V0 = S2 + the current offset. Nothing after the loop reads
                            // it before the shared tail overwrites the argument registers.
                            c.V0 = prevS2 + prevV1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 18, 3, c.V0, prevS2, prevV1);
                            break;
                        }
                        {
                            uint prevS2 = c.S2;
                            uint prevV1 = c.V1;
                            c.V0 = prevS2 + prevV1;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 18, 3, c.V0, prevS2, prevV1);
                        }
                        {
                            uint prev = c.V1;
                            c.V1 = c.V1 + 940u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 940, c.V1, prev);
                        }
                        {
                            uint prev = c.S4;
                            c.S4 = c.S4 + 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(20, 20, 1, c.S4, prev);
                        }
                        {
                            // Entry k lives at S2+61296+940k. Halfwords +480 and +482 get 21 and
                            // +484 gets 71. For example, k = 1 writes at S2+62716, +62718 and
                            // +62720.
                            uint effAddr = c.V0 + 480u;
                            ps.WriteU16(effAddr, (ushort)c.A0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, effAddr, c.A0);
                        }
                        {
                            uint effAddr = c.V0 + 482u;
                            ps.WriteU16(effAddr, (ushort)c.A0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(4, effAddr, c.A0);
                        }
                        {
                            uint effAddr = c.V0 + 484u;
                            ps.WriteU16(effAddr, (ushort)c.A1);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(5, effAddr, c.A1);
                        }
                    }
                }
                else
                {
                    c.V1 = 0x00010000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                    c.At = 0x00010000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                    {
                        uint prevAt = c.At;
                        uint prevS2 = c.S2;
                        c.At = c.S2 + c.At;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                    }
                    {
                        // Countdown C at S2+0x142DC times each stage. It is compared against A0 =
                        // 0 as `0 < C`, so zero or negative values take the reset branch.
                        uint effAddr = c.At + 17116u;
                        c.V1 = ps.ReadU32(effAddr);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
                    }
                    {
                        uint lhs = c.A0;
                        uint rhs = c.V1;
                        c.V0 = ((int)lhs < (int)rhs) ? 1u : 0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 3, c.V0, lhs, rhs);
                    }
                    // C expired: restart it, update both table groups with the current stage
                    // count, and decrement B.
                    if (c.V0 == 0u)
                    {
                        c.S0 = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
                        c.A0 = 0x3F4C0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                        {
                            uint prev = c.A0;
                            c.A0 = c.A0 | 0xCCCDu;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, 0xCCCD, c.A0, prev);
                        }
                        c.A1 = 0x46800000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                        {
                            uint prev = c.S0;
                            c.S0 = c.S0 | 17116u;
                            // S0 = S2+0x142DC, the address the new countdown value is stored to
                            // after the two calls below.
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 16, 17116, c.S0, prev);
                        }
                        {
                            uint prevS2 = c.S2;
                            uint prevS0 = c.S0;
                            c.S0 = c.S2 + c.S0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(16, 18, 16, c.S0, prevS2, prevS0);
                        }
                        c.RA = 0x80124D68u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        // Called with two fixed 32-bit bit patterns in A0 and A1. Its V0 is passed
                        // straight on as the argument of the next call.
                        ComputeFloatProduct(c, m);
                        c.A0 = c.V0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 2, c.A0);
                        c.RA = 0x80124D70u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        FloatToIntConvert(c, m);
                        {
                            uint prevImm = 0u;
                            // The countdown restarts at 13107. For example, with a step of 4096
                            // per call, C goes 13107, 9011, 4915, 819, −3277, and the next call
                            // resets it. So B drops by one every fifth call once A has expired.
                            c.V0 = prevImm | 13107u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 13107, c.V0, prevImm);
                        }
                        ps.WriteU32(c.S0, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S0, c.V0);
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 17112u;
                            // Passes the current B, read before the decrement, together with the
                            // first table group base S2+0x10978.
                            c.A1 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, effAddr, c.A1);
                        }
                        c.A0 = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                        {
                            uint prev = c.A0;
                            c.A0 = c.A0 | 2424u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, 2424, c.A0, prev);
                        }
                        {
                            uint prevS2 = c.S2;
                            uint prevA0 = c.A0;
                            c.A0 = c.S2 + c.A0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 18, 4, c.A0, prevS2, prevA0);
                        }
                        c.RA = 0x80124D94u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_80118E34(c, m);
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 17112u;
                            // The same call again with B and the second group base S2+0x1261C.
                            // These are the bases that S0 and S7 walk in the setup loop.
                            c.A1 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, effAddr, c.A1);
                        }
                        c.A0 = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                        {
                            uint prev = c.A0;
                            c.A0 = c.A0 | 9756u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 4, 9756, c.A0, prev);
                        }
                        {
                            uint prevS2 = c.S2;
                            uint prevA0 = c.A0;
                            c.A0 = c.S2 + c.A0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 18, 4, c.A0, prevS2, prevA0);
                        }
                        c.RA = 0x80124DB0u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_80118E34(c, m);
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 17112u;
                            c.V0 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                        }
                        {
                            uint prev = c.V0;
                            // Decrements B. Once it reaches 0 or below, the next call finds both A
                            // and B expired and runs the full setup at once.
                            c.V0 = c.V0 - 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, -1, c.V0, prev);
                        }
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 17112u;
                            ps.WriteU32(effAddr, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                        }
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 17112u;
                            c.V0 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                        }
                    }
                    else
                    {
                        c.S0 = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 1672u;
                            // C still positive: subtract the step word at S2+0x10688 from it. A
                            // step of 0 would leave C unchanged on every call.
                            c.V0 = ps.ReadU32(effAddr);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                        }
                        {
                            uint prevV1 = c.V1;
                            uint prevV0 = c.V0;
                            c.V0 = prevV1 - prevV0;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 3, 2, c.V0, prevV1, prevV0);
                        }
                        // The new C value is also left in the frame's scratch word at SP+32.
                        ps.WriteU32(c.SP + 32u, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                        c.At = 0x00010000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        {
                            uint prevAt = c.At;
                            uint prevS2 = c.S2;
                            c.At = c.S2 + c.At;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                        }
                        {
                            uint effAddr = c.At + 17116u;
                            // The store writes C back. For example, C = 500 with a step of 300
                            // leaves 200, and a second call leaves −100, which expires on the
                            // following call.
                            ps.WriteU32(effAddr, c.V0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                        }
                    }
                }
            }
            else
            {
                c.A0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 1672u;
                    // Countdown A still positive: subtract the same step word from A and store it
                    // back, with a copy at SP+32. For example, A = 1000 with a step of 256 reaches
                    // −24 after four calls.
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                {
                    uint prevV1 = c.V1;
                    uint prevV0 = c.V0;
                    c.V0 = prevV1 - prevV0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sub(2, 3, 2, c.V0, prevV1, prevV0);
                }
                ps.WriteU32(c.SP + 32u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.SP + 32u, c.V0);
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 17104u;
                    ps.WriteU32(effAddr, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, effAddr, c.V0);
                }
            }
        }
        else
        {
            c.At = 0x00010000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            {
                uint prevAt = c.At;
                uint prevS2 = c.S2;
                c.At = c.S2 + c.At;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
            }
            {
                uint effAddr = c.At + 17092u;
                // The mode flag is read again from S2+0x142C4. The accumulator update below runs
                // only if this second read is nonzero.
                c.V0 = ps.ReadU32(effAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
            }
            if (c.V0 != 0u)
            {
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 1672u;
                    // The step word at S2+0x10688 is arithmetically shifted right by 8 and added
                    // to the accumulator at S2+0x1067C. The setup path zeroed the accumulator
                    // before setting the flag.
                    c.V0 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
                }
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 1660u;
                    c.V1 = ps.ReadU32(effAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, effAddr, c.V1);
                }
                {
                    uint prev = c.V0;
                    // The arithmetic shift floors toward negative infinity. For example, 4660 >> 8
                    // = 18, 255 >> 8 = 0, and −300 >> 8 = −2.
                    c.V0 = (uint)((int)c.V0 >> 8);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sra(2, 2, 8, c.V0, prev);
                }
                {
                    uint prevV1 = c.V1;
                    uint prevV0 = c.V0;
                    c.V1 = prevV1 + prevV0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(3, 3, 2, c.V1, prevV1, prevV0);
                }
                // The updated accumulator also goes to the scratch word at SP+32 before being
                // stored back.
                ps.WriteU32(c.SP + 32u, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, c.SP + 32u, c.V1);
                c.At = 0x00010000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                {
                    uint prevAt = c.At;
                    uint prevS2 = c.S2;
                    c.At = c.S2 + c.At;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 18, 1, c.At, prevS2, prevAt);
                }
                {
                    uint effAddr = c.At + 1660u;
                    ps.WriteU32(effAddr, c.V1);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, effAddr, c.V1);
                }
            }
        }
        {
            uint prevImm = 0u;
            // Shared tail for every path: ResetSlotTables receives S2+0xF874 (63604).
            c.A0 = prevImm | 63604u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 63604, c.A0, prevImm);
        }
        {
            uint prevS2 = c.S2;
            uint prevA0 = c.A0;
            c.A0 = prevS2 + prevA0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 18, 4, c.A0, prevS2, prevA0);
        }
        c.RA = 0x80125064u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        ResetSlotTables(c, m);
        c.S3 = 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3);
        // In the loop below, S3 is the record index, S4 holds −1 as the value to store, S1 = S2 +
        // 4i addresses a 20-word table, and S0 = 10492 + 892i is the record offset.
        c.S4 = 0xFFFFFFFFu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(20, c.S4);
        c.S1 = c.S2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 18, c.S1);
        {
            uint prevImm = 0u;
            c.S0 = prevImm | 10492u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, 10492, c.S0, prevImm);
        }
        // Walks the same 20 records of 892 bytes as the setup loop, this time with a signed
        // compare against 20.
        while (true)
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80125074u);
            RecompOne.Runtime.Interrupts.Poll(c, m);
            {
                uint prev = c.S3;
                c.V0 = ((int)c.S3 < 20) ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 19, 20, c.V0, prev);
            }
            if (c.V0 == 0u)
            {
                uint prevS2 = c.S2;
                uint prevS0 = c.S0;
                // On exit A0 = S2 + 10492 + 892·20 (the address after the last record). Nothing
                // below reads it.
                c.A0 = prevS2 + prevS0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 18, 16, c.A0, prevS2, prevS0);
                break;
            }
            {
                uint prevS2 = c.S2;
                uint prevS0 = c.S0;
                c.A0 = prevS2 + prevS0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(4, 18, 16, c.A0, prevS2, prevS0);
            }
            {
                uint effAddr = c.A0 + 656u;
                // Same active word at record offset 656 as in the setup loop. Inactive records
                // leave their table entry untouched.
                c.V0 = ps.ReadU32(effAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, effAddr, c.V0);
            }
            if (c.V0 != 0u)
            {
                {
                    uint effAddr = c.S1 + 28892u;
                    // Marks entry i of the word table at S2+28892 with −1 before re-initialising
                    // the record.
                    ps.WriteU32(effAddr, c.S4);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, effAddr, c.S4);
                }
                c.RA = 0x8012509Cu;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // A0 still holds the record address S2+10492+892i, so InitializeObject works on
                // that record.
                InitializeObject(c, m);
            }
            {
                uint prev = c.S1;
                c.S1 = c.S1 + 4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, 4, c.S1, prev);
            }
            {
                uint prev = c.S0;
                c.S0 = c.S0 + 892u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, 892, c.S0, prev);
            }
            {
                uint prev = c.S3;
                c.S3 = c.S3 + 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 19, 1, c.S3, prev);
            }
        }
        {
            uint effAddr = c.S2 + 28972u;
            // S2+28972 equals 28892 + 20·4, the word right after the 20-entry table, and it is
            // cleared on every call.
            ps.WriteU32(effAddr, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, effAddr, 0u);
        }
        {
            uint effAddr = c.SP + 84u;
            // Reloads RA, FP and S7–S0 from the same slots used by the prologue. S2 is restored
            // last among the saved base registers, since nothing after this needs the state block
            // pointer.
            c.RA = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, effAddr, c.RA);
        }
        {
            uint effAddr = c.SP + 80u;
            c.FP = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(30, effAddr, c.FP);
        }
        {
            uint effAddr = c.SP + 76u;
            c.S7 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(23, effAddr, c.S7);
        }
        {
            uint effAddr = c.SP + 72u;
            c.S6 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(22, effAddr, c.S6);
        }
        {
            uint effAddr = c.SP + 68u;
            c.S5 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(21, effAddr, c.S5);
        }
        {
            uint effAddr = c.SP + 64u;
            c.S4 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, effAddr, c.S4);
        }
        {
            uint effAddr = c.SP + 60u;
            c.S3 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, effAddr, c.S3);
        }
        {
            uint effAddr = c.SP + 56u;
            c.S2 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, effAddr, c.S2);
        }
        {
            uint effAddr = c.SP + 52u;
            c.S1 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, effAddr, c.S1);
        }
        {
            uint effAddr = c.SP + 48u;
            c.S0 = ps.ReadU32(effAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, effAddr, c.S0);
        }
        {
            uint prev = c.SP;
            // Releases the 88-byte frame allocated at entry. A caller's SP is back to the value
            // saved in funcStart.
            c.SP = c.SP + 88u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 88, c.SP, prev);
        }
    }
}
