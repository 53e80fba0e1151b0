/*
 * Runs one dispatch step for the structure whose guest address arrives in A0. It reads three
 * values through the words at offsets 24 and 28, then branches on the code returned by
 * func_8013FB74, on the flag word at offset 32, and on the results of further queries. Each branch
 * calls a different sequence of helpers, which work on those words, on a table at offset 20 with
 * 20-byte entries, and on two stack buffers. Every path ends in one call to func_80134E88 with A0
 * set to either 0x28 or 0x2A. Values that must outlive the nested calls sit in callee-saved
 * registers, which are spilled on entry and reloaded before the 112-byte frame is released.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining makes the JIT keep this as a separate method with its own .NET frame, so it stays
    /// a distinct entry in managed stack traces and is never merged into its caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8013B088(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is any IMemory other than PSMemory, so callers
        // must pass that implementation.
        var ps = (PSMemory)m;
        // Records this method's guest entry address in the execution trace before any register or
        // memory is touched.
        ExecutionTrace.Enter(0x8013B088);
        // The old SP is kept only so the tracker can be told both values of the SP change.
        var __oldSp = c.SP;
        // Reserves 112 bytes of guest stack; for example, an SP of 0x801FFF00 becomes 0x801FFE90.
        // All saves, loads and local buffers below are addressed from this new SP.
        c.SP -= 112;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -112, (uint)c.SP, __oldSp);
        // The caller's S1 must be stored before the next step overwrites S1 with A0; reversing the
        // two would lose the caller's value, and the reload at exit would restore the wrong one.
        ps.WriteU32(c.SP + 0x4C, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x4C, c.S1);
        // S1 holds the structure address for the rest of the method because A0 is reused as an
        // argument for every call. S1 is callee-saved, so it survives those calls.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, (uint)c.S1);
        // RA is saved because each call below overwrites c.RA with its own return address; the
        // saved value is reloaded just before the frame is popped.
        ps.WriteU32(c.SP + 0x6C, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x6C, c.RA);
        // FP and S2 to S7 are saved because this method reuses them as holders of constants,
        // pointers and call results across nested calls. Their slots run from +0x50 to +0x68, with
        // S1 at +0x4C and S0 at +0x48.
        ps.WriteU32(c.SP + 0x68, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 0x68, c.FP);
        ps.WriteU32(c.SP + 0x64, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x64, c.S7);
        ps.WriteU32(c.SP + 0x60, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x60, c.S6);
        ps.WriteU32(c.SP + 0x5C, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x5C, c.S5);
        ps.WriteU32(c.SP + 0x58, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x58, c.S4);
        ps.WriteU32(c.SP + 0x54, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x54, c.S3);
        ps.WriteU32(c.SP + 0x50, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x50, c.S2);
        ps.WriteU32(c.SP + 0x48, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x48, c.S0);
        // The word at offset 24 is the first argument to func_8013FC8C. Its result later becomes
        // the index into the table at offset 20.
        c.A0 = ps.ReadU32(c.S1 + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
        c.RA = 0x8013B0C4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B0C4);
        func_8013FC8C(c, m);
        // A0 is reloaded because the call may have changed it. V0 is copied to S2 only after this
        // load, which is fine since A0 and V0 are separate registers.
        c.A0 = ps.ReadU32(c.S1 + 24);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
        // S2 keeps the func_8013FC8C result for the whole method. It feeds the table-entry address
        // computations and serves as the second argument to func_8013FB28.
        c.S2 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, (uint)c.S2);
        c.RA = 0x8013B0D0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B0D0);
        // The result of func_8013FD84 for the same word at offset 24 goes into S4. S4 is later
        // passed as the second argument to func_8013FD44, func_8013FDE0 and func_8013A2D8.
        func_8013FD84(c, m);
        c.A0 = ps.ReadU32(c.S1 + 28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
        c.S4 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(20, 2, (uint)c.S4);
        c.RA = 0x8013B0DC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B0DC);
        // func_8013FB74 is applied to the word at offset 28. The code it returns is kept in S0 and
        // decides which branch below runs.
        func_8013FB74(c, m);
        c.S0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, (uint)c.S0);
        { ushort __imm = 0x0002; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
        // Codes 2 and 4 do nothing more than choose 0x2A for the final call. FP is loaded with 4
        // on both arms, so FP holds 4 at every later comparison against it.
        if (c.S0 == c.V0)
        {
            { ushort __imm = 0x0004; c.FP = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, __imm, (uint)c.FP, 0); }
            { ushort __imm = (ushort)0x002A; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
        }
        else
        {
            { ushort __imm = 0x0004; c.FP = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(30, 0, __imm, (uint)c.FP, 0); }
            // FP is callee-saved, so it keeps the constant 4 across all the calls in the deeper
            // branches. It is compared there with the func_8013FDE0 result.
            if (c.S0 == c.FP)
            {
                { ushort __imm = (ushort)0x002A; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
            }
            else
            {
                // The flag word at offset 32 splits the remaining codes into two groups. When it
                // is zero, only code 5 is told apart from all the others. When it is nonzero,
                // codes 6, 7, 8, 5 and 1 each get their own sequence.
                c.V0 = ps.ReadU32(c.S1 + 32); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 32, (uint)c.V0);
                if (c.V0 == 0)
                {
                    { ushort __imm = 0x0005; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                    // Flag zero with code 5: func_8013FCEC on the word at offset 24 decides
                    // between two outcomes.
                    if (c.S0 == c.V0)
                    {
                        c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                        c.RA = 0x8013B428; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B428);
                        func_8013FCEC(c, m);
                        { ushort __imm = 0x0001; c.V1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, __imm, (uint)c.V1, 0); }
                        // A result of exactly 1 first hands a table entry to func_8014FBF0 and
                        // then passes 3 to func_8013FB98. Any other result passes 4 to
                        // func_8013FB98 instead. Both outcomes pick 0x28.
                        if (c.V0 == c.V1)
                        {
                            // The table entry address is the word at offset 20 plus S2 times 20.
                            // For example, S2 = 3 gives 3 << 2 = 12, plus 3 = 15, then << 2 = 60,
                            // so the entry starts at base + 60. The uint arithmetic wraps modulo
                            // 2^32 instead of throwing.
                            c.V0 = ps.ReadU32(c.S1 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20, (uint)c.V0);
                            c.A0 = c.S2 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 18, 2, (uint)c.A0, (uint)c.S2);
                            c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, (uint)c.A0, (uint)(c.A0 - c.S2), (uint)c.S2);
                            { var __old = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, (uint)c.A0, (uint)__old); }
                            c.A0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, (uint)c.A0, (uint)c.V0, (uint)(c.A0 - c.V0));
                            c.RA = 0x8013B44C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B44C);
                            func_8014FBF0(c, m);
                            // Second call of this outcome: the word at offset 28 and the constant
                            // 3 go to func_8013FB98.
                            c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                            { ushort __imm = 0x0003; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                            c.RA = 0x8013B458; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B458);
                            func_8013FB98(c, m);
                            { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                        }
                        else
                        {
                            // When func_8013FCEC did not return 1, func_8013FB98 receives 4
                            // instead of 3, and the table is not touched.
                            c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                            { ushort __imm = 0x0004; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                            c.RA = 0x8013B46C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B46C);
                            func_8013FB98(c, m);
                            { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                        }
                    }
                    else
                    {
                        // Flag zero with any code other than 5: func_8013FD2C on the word at
                        // offset 24 decides whether the pair of calls at the fixed address runs.
                        c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                        c.RA = 0x8013B480; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B480);
                        func_8013FD2C(c, m);
                        // The test is signed, so 0 and any value with the top bit set (0xFFFFFFFF
                        // reads as -1) end here with 0x2A. Only positive results go on.
                        if ((int)c.V0 <= 0)
                        {
                            { ushort __imm = (ushort)0x002A; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                        }
                        else
                        {
                            { ushort __imm = (ushort)0x002A; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                            // The word at offset 12 becomes the third argument of func_8014E090.
                            c.A2 = ps.ReadU32(c.S1 + 12); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S1 + 12, (uint)c.A2);
                            // S0 is free to reuse because the dispatch code it held has already
                            // been consumed. It now holds 0x801C0000 + 12036 = 0x801C2F04. Being
                            // callee-saved, it carries that same address into the func_8014DFC4
                            // call after func_8014E090 returns.
                            c.S0 = 0x801C0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, 0x801C0000);
                            c.S0 = c.S0 + 12036; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 12036, (uint)c.S0, (uint)(c.S0 - 12036));
                            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, (uint)c.S0);
                            { ushort __imm = 0x0002; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                            c.RA = 0x8013B4A0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4A0);
                            // Called as func_8014E090(0x801C2F04, 2, word at offset 12).
                            func_8014E090(c, m);
                            c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, (uint)c.S0);
                            // func_8014DFC4 receives the same fixed address plus the structure
                            // address itself, not one of its fields.
                            c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, (uint)c.S1);
                            c.RA = 0x8013B4AC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4AC);
                            func_8014DFC4(c, m);
                            { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                        }
                    }
                }
                else
                {
                    { ushort __imm = 0x0005; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                    // Flag nonzero: func_8013A2D8 is called with the word at offset 24, 0xFFFFFFFF
                    // and the stack buffer at SP+16. It runs before any code test, so the SP+16
                    // buffer is prepared for every code in this group.
                    c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                    c.A1 = unchecked((uint)-1); if (Pgxp.CpuTracking) PgxpCpu.Const(5, 0xFFFFFFFF);
                    c.A2 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, (uint)c.A2, (uint)c.SP);
                    c.RA = 0x8013B11C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B11C);
                    func_8013A2D8(c, m);
                    // S3 points at a second stack area at SP+32. This area ends at the S0 save
                    // slot at +0x48, which gives it 40 bytes. S3 is callee-saved, so later calls
                    // can receive the same pointer.
                    c.S3 = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, 32, (uint)c.S3, (uint)c.SP);
                    c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, (uint)c.S3);
                    // S6 becomes 0x801D0000 - 18200 = 0x801CB8E8. It keeps that value for the
                    // repeated func_800E1390 calls below.
                    c.S6 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(22, 0x801D0000);
                    c.S6 = c.S6 - 18200; if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 22, -18200, (uint)c.S6, (uint)(c.S6 + 18200));
                    c.A1 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 22, (uint)c.S6);
                    // S7 becomes 0x800E0000 - 2956 = 0x800DF474, the third argument of every
                    // func_800E1390 call here.
                    c.S7 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(23, 0x800E0000);
                    c.S7 = c.S7 - 2956; if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 23, -2956, (uint)c.S7, (uint)(c.S7 + 2956));
                    c.A2 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 23, (uint)c.S7);
                    c.A3 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 16, (uint)c.A3, (uint)c.SP);
                    c.RA = 0x8013B144; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B144);
                    // func_800E1390 is called with the SP+32 area, the two fixed addresses and the
                    // SP+16 buffer. This happens for every code in the nonzero-flag group.
                    func_800E1390(c, m);
                    { ushort __imm = 0x0006; c.S5 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, __imm, (uint)c.S5, 0); }
                    // S5 holds 6 both for this test and for the later comparison with the second
                    // func_8013FDE0 result, since it survives the calls in between.
                    if (c.S0 == c.S5)
                    {
                        { ushort __imm = 0x0007; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                        // Only the first byte of the SP+16 buffer is tested. A byte load gives no
                        // tracked value, so register 2 is marked invalid in the tracker instead of
                        // being recorded.
                        c.V0 = ps.ReadU8(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        // A zero byte ends code 6 at once, with A0 = 0x2A and the SP+32 pointer
                        // left in A1.
                        if (c.V0 == 0)
                        {
                            c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, (uint)c.S3);
                            { ushort __imm = (ushort)0x002A; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                        }
                        else
                        {
                            // A1 is set to the SP+32 area before V0 is reused to load the table
                            // base. func_8014FB24 therefore receives the table entry and that
                            // area.
                            c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, (uint)c.S3);
                            c.V0 = ps.ReadU32(c.S1 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20, (uint)c.V0);
                            c.A0 = c.S2 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 18, 2, (uint)c.A0, (uint)c.S2);
                            c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, (uint)c.A0, (uint)(c.A0 - c.S2), (uint)c.S2);
                            { var __old = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, (uint)c.A0, (uint)__old); }
                            c.A0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, (uint)c.A0, (uint)c.V0, (uint)(c.A0 - c.V0));
                            c.RA = 0x8013B180; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B180);
                            func_8014FB24(c, m);
                            // A nonzero result from func_8014FB24 leads to three calls: 7 is
                            // passed to func_8013FB98, 0 to func_8013FD0C, and the SP+32 area to
                            // func_8013A208.
                            if (c.V0 != 0)
                            {
                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                { ushort __imm = 0x0007; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                c.RA = 0x8013B194; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B194);
                                func_8013FB98(c, m);
                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, (uint)c.A1);
                                c.RA = 0x8013B1A0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B1A0);
                                func_8013FD0C(c, m);
                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, (uint)c.S3);
                                c.RA = 0x8013B220; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B220);
                                func_8013A208(c, m);
                                { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                            }
                            else
                            {
                                // func_8013FAEC returns an address. The byte stored there chooses
                                // between the fixed-address pair and the longer sequence.
                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                c.RA = 0x8013B1B4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B1B4);
                                func_8013FAEC(c, m);
                                // This load replaces the address in V0 with the byte, so the other
                                // path has to call func_8013FAEC again to get the address back.
                                c.V0 = ps.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                // A zero byte runs the same func_8014E090 / func_8014DFC4 pair on
                                // 0x801C2F04 that the zero-flag group uses.
                                if (c.V0 == 0)
                                {
                                    c.A2 = ps.ReadU32(c.S1 + 12); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S1 + 12, (uint)c.A2);
                                    c.S0 = 0x801C0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, 0x801C0000);
                                    c.S0 = c.S0 + 12036; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 12036, (uint)c.S0, (uint)(c.S0 - 12036));
                                    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, (uint)c.S0);
                                    { ushort __imm = 0x0002; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                    c.RA = 0x8013B4A0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4A0);
                                    func_8014E090(c, m);
                                    c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, (uint)c.S0);
                                    c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, (uint)c.S1);
                                    c.RA = 0x8013B4AC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4AC);
                                    func_8014DFC4(c, m);
                                    { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                }
                                else
                                {
                                    // This call gets a fresh address from func_8013FAEC, because
                                    // V0 now holds the tested byte instead.
                                    c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                    c.RA = 0x8013B1D0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B1D0);
                                    func_8013FAEC(c, m);
                                    c.A0 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, (uint)c.A0, (uint)c.SP);
                                    c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, (uint)c.V0);
                                    c.RA = 0x8013B1DC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B1DC);
                                    // func_801416A4 receives the SP+16 buffer and the address just
                                    // returned.
                                    func_801416A4(c, m);
                                    c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                    { ushort __imm = 0x0007; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                    c.RA = 0x8013B1E8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B1E8);
                                    // 7 is passed to func_8013FB98 on this path as well, before
                                    // the buffer goes to func_8013FAF4.
                                    func_8013FB98(c, m);
                                    c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                    c.A1 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, (uint)c.A1, (uint)c.SP);
                                    c.RA = 0x8013B1F4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B1F4);
                                    // func_8013FAF4 receives the word at offset 28 and the SP+16
                                    // buffer, after func_801416A4 has been given that buffer.
                                    func_8013FAF4(c, m);
                                    c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                    c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, (uint)c.A1);
                                    c.RA = 0x8013B200; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B200);
                                    // func_8013FD0C is given 0, as on the path where func_8014FB24
                                    // returned nonzero.
                                    func_8013FD0C(c, m);
                                    c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, (uint)c.S3);
                                    c.A1 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 22, (uint)c.S6);
                                    c.A2 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 23, (uint)c.S7);
                                    c.A3 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 29, 16, (uint)c.A3, (uint)c.SP);
                                    c.RA = 0x8013B214; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B214);
                                    // The earlier func_800E1390 call is repeated with the same
                                    // four arguments. It now runs after the calls above have been
                                    // given the SP+16 buffer.
                                    func_800E1390(c, m);
                                    c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                    c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, (uint)c.S3);
                                    c.RA = 0x8013B220; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B220);
                                    // Both code-6 paths that reach func_8013A208 pass it the word
                                    // at offset 24 and the SP+32 area.
                                    func_8013A208(c, m);
                                    { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                }
                            }
                        }
                    }
                    else
                    {
                        { ushort __imm = 0x0007; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                        // Code 7: func_8013FCEC on the word at offset 24 decides whether
                        // func_8013FB28 runs alone or the byte test and fixed-address pair run
                        // instead.
                        if (c.S0 == c.V0)
                        {
                            { ushort __imm = 0x0008; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                            c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                            c.RA = 0x8013B23C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B23C);
                            func_8013FCEC(c, m);
                            { ushort __imm = 0x0001; c.V1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, __imm, (uint)c.V1, 0); }
                            // Any result other than 1 ends code 7 with func_8013FB28(word at
                            // offset 28, S2) and 0x28.
                            if (c.V0 != c.V1)
                            {
                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, (uint)c.S2);
                                c.RA = 0x8013B33C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B33C);
                                func_8013FB28(c, m);
                                { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                            }
                            else
                            {
                                // When func_8013FCEC returned 1, the byte at the address given by
                                // func_8013FAEC decides whether the extra func_800E1390 /
                                // func_8014FBB8 calls run.
                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                c.RA = 0x8013B254; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B254);
                                func_8013FAEC(c, m);
                                c.V0 = ps.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                if (c.V0 != 0)
                                {
                                    c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                    c.RA = 0x8013B270; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B270);
                                    // func_8013FAEC is called again because V0 was overwritten by
                                    // the tested byte.
                                    func_8013FAEC(c, m);
                                    c.A0 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, (uint)c.S3);
                                    c.A1 = c.S6; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 22, (uint)c.S6);
                                    c.A2 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 23, (uint)c.S7);
                                    c.A3 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 2, (uint)c.V0);
                                    c.RA = 0x8013B284; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B284);
                                    // Unlike the code-6 calls, the fourth argument here is the
                                    // address from func_8013FAEC, not the SP+16 buffer.
                                    func_800E1390(c, m);
                                    c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, (uint)c.S3);
                                    // The table entry (base + S2 times 20) goes to func_8014FBB8,
                                    // with the SP+32 area as its second argument.
                                    c.V0 = ps.ReadU32(c.S1 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20, (uint)c.V0);
                                    c.A0 = c.S2 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 18, 2, (uint)c.A0, (uint)c.S2);
                                    c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, (uint)c.A0, (uint)(c.A0 - c.S2), (uint)c.S2);
                                    { var __old = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, (uint)c.A0, (uint)__old); }
                                    c.A0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, (uint)c.A0, (uint)c.V0, (uint)(c.A0 - c.V0));
                                    c.RA = 0x8013B2A0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B2A0);
                                    func_8014FBB8(c, m);
                                }
                                // Reached whether the byte was zero or not, so every result-1
                                // outcome of code 7 calls the func_8014E090 / func_8014DFC4 pair
                                // on 0x801C2F04.
                                c.A2 = ps.ReadU32(c.S1 + 12); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, c.S1 + 12, (uint)c.A2);
                                c.S0 = 0x801C0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, 0x801C0000);
                                c.S0 = c.S0 + 12036; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 12036, (uint)c.S0, (uint)(c.S0 - 12036));
                                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, (uint)c.S0);
                                { ushort __imm = 0x0002; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                c.RA = 0x8013B4A0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4A0);
                                func_8014E090(c, m);
                                c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, (uint)c.S0);
                                c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, (uint)c.S1);
                                c.RA = 0x8013B4AC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4AC);
                                func_8014DFC4(c, m);
                                { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                            }
                        }
                        else
                        {
                            { ushort __imm = 0x0008; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                            // Code 8: func_8014FBB8 runs only when func_8013FCEC returns 1, but
                            // func_8013FB28 runs either way.
                            if (c.S0 == c.V0)
                            {
                                { ushort __imm = 0x0005; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                c.RA = 0x8013B2BC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B2BC);
                                func_8013FCEC(c, m);
                                { ushort __imm = 0x0001; c.V1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, __imm, (uint)c.V1, 0); }
                                if (c.V0 == c.V1)
                                {
                                    c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                    c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, (uint)c.S4);
                                    c.RA = 0x8013B2D4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B2D4);
                                    // func_8013FD44 receives the word at offset 24 and the S4
                                    // value. Its result becomes the second argument of
                                    // func_8014FBB8.
                                    func_8013FD44(c, m);
                                    // The result is moved to A1 before V0 is reused to load the
                                    // table base; without that order it would be lost.
                                    c.A1 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 2, (uint)c.V0);
                                    c.V0 = ps.ReadU32(c.S1 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20, (uint)c.V0);
                                    c.A0 = c.S2 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 18, 2, (uint)c.A0, (uint)c.S2);
                                    c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, (uint)c.A0, (uint)(c.A0 - c.S2), (uint)c.S2);
                                    { var __old = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, (uint)c.A0, (uint)__old); }
                                    c.A0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, (uint)c.A0, (uint)c.V0, (uint)(c.A0 - c.V0));
                                    c.RA = 0x8013B2F0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B2F0);
                                    func_8014FBB8(c, m);
                                }
                                // Runs whatever func_8013FCEC returned, passing the word at offset
                                // 28 and S2.
                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, (uint)c.S2);
                                c.RA = 0x8013B33C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B33C);
                                func_8013FB28(c, m);
                                { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                            }
                            else
                            {
                                { ushort __imm = 0x0005; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                                // Code 5 with a nonzero flag mirrors the zero-flag code-5 branch,
                                // except that a result of 1 ends with func_8013FB28 instead of
                                // func_8013FB98 with 3.
                                if (c.S0 == c.V0)
                                {
                                    { ushort __imm = 0x0001; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                                    c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                    c.RA = 0x8013B30C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B30C);
                                    func_8013FCEC(c, m);
                                    { ushort __imm = 0x0001; c.V1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, __imm, (uint)c.V1, 0); }
                                    // Any result other than 1 passes 4 to func_8013FB98, just as
                                    // in the zero-flag branch.
                                    if (c.V0 != c.V1)
                                    {
                                        c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                        { ushort __imm = 0x0004; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                        c.RA = 0x8013B46C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B46C);
                                        func_8013FB98(c, m);
                                        { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                    }
                                    else
                                    {
                                        // A result of 1 hands the table entry (base + S2 times 20)
                                        // to func_8014FBF0 and then calls func_8013FB28 with S2.
                                        c.V0 = ps.ReadU32(c.S1 + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20, (uint)c.V0);
                                        c.A0 = c.S2 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 18, 2, (uint)c.A0, (uint)c.S2);
                                        c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, (uint)c.A0, (uint)(c.A0 - c.S2), (uint)c.S2);
                                        { var __old = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, (uint)c.A0, (uint)__old); }
                                        c.A0 = c.V0 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, (uint)c.A0, (uint)c.V0, (uint)(c.A0 - c.V0));
                                        c.RA = 0x8013B330; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B330);
                                        func_8014FBF0(c, m);
                                        c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                        c.A1 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, (uint)c.S2);
                                        c.RA = 0x8013B33C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B33C);
                                        func_8013FB28(c, m);
                                        { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                    }
                                }
                                else
                                {
                                    { ushort __imm = 0x0001; c.V0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, __imm, (uint)c.V0, 0); }
                                    // Only code 1 continues. Codes 0, 3 and anything above 8 reach
                                    // this test and end with 0x28 without further calls.
                                    if (c.S0 != c.V0)
                                    {
                                        { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                    }
                                    else
                                    {
                                        { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                        // Code 1: the result of func_8013FDE0 for the word at
                                        // offset 24 and S4 is compared first with FP (4).
                                        c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                        c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, (uint)c.S4);
                                        c.RA = 0x8013B358; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B358);
                                        func_8013FDE0(c, m);
                                        if (c.V0 == c.FP)
                                        {
                                            // When that result is 4, three calls follow: 6 goes to
                                            // func_8013FB98, 0xFFFFFFFF goes to func_8013A124, and
                                            // func_80139E98 receives the word at offset 24,
                                            // 0xFFFFFFFF and a fixed address.
                                            c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                            { ushort __imm = 0x0006; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                            c.RA = 0x8013B36C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B36C);
                                            func_8013FB98(c, m);
                                            c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                            c.A1 = unchecked((uint)-1); if (Pgxp.CpuTracking) PgxpCpu.Const(5, 0xFFFFFFFF);
                                            c.RA = 0x8013B378; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B378);
                                            func_8013A124(c, m);
                                            c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                            // A2 becomes 0x801D0000 - 18184 = 0x801CB8F8, which is
                                            // 16 bytes past the 0x801CB8E8 address held in S6.
                                            c.A2 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(6, 0x801D0000);
                                            c.A2 = c.A2 - 18184; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, -18184, (uint)c.A2, (uint)(c.A2 + 18184));
                                            c.A1 = unchecked((uint)-1); if (Pgxp.CpuTracking) PgxpCpu.Const(5, 0xFFFFFFFF);
                                            c.RA = 0x8013B38C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B38C);
                                            func_80139E98(c, m);
                                            { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                        }
                                        else
                                        {
                                            // A fresh func_8013FDE0 call with the same two
                                            // arguments supplies the value compared with S5 (6).
                                            // The earlier result is not reused.
                                            c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                            c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, (uint)c.S4);
                                            c.RA = 0x8013B3A0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B3A0);
                                            func_8013FDE0(c, m);
                                            // A result of 6 passes 8 to func_8013FB98 and 0 to
                                            // func_8013FD0C.
                                            if (c.V0 == c.S5)
                                            {
                                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                                { ushort __imm = 0x0008; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                                c.RA = 0x8013B3B4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B3B4);
                                                func_8013FB98(c, m);
                                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                                c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, (uint)c.A1);
                                                c.RA = 0x8013B3C0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B3C0);
                                                func_8013FD0C(c, m);
                                                { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                            }
                                            else
                                            {
                                                // Any other result passes 6 to func_8013FB98. After
                                                // that, func_8013A2D8 is given the SP+16 buffer with
                                                // S4, and the same buffer then goes to func_80139E98
                                                // and finally to func_8013FAF4, with func_8013A124
                                                // called in between.
                                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                                { ushort __imm = 0x0006; c.A1 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, __imm, (uint)c.A1, 0); }
                                                c.RA = 0x8013B3D4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B3D4);
                                                func_8013FB98(c, m);
                                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                                c.A1 = c.S4; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, (uint)c.S4);
                                                c.A2 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, (uint)c.A2, (uint)c.SP);
                                                c.RA = 0x8013B3E4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B3E4);
                                                // Here func_8013A2D8 gets S4 as its second argument,
                                                // where the nonzero-flag entry call passed
                                                // 0xFFFFFFFF.
                                                func_8013A2D8(c, m);
                                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                                c.A1 = unchecked((uint)-1); if (Pgxp.CpuTracking) PgxpCpu.Const(5, 0xFFFFFFFF);
                                                c.A2 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 16, (uint)c.A2, (uint)c.SP);
                                                c.RA = 0x8013B3F4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B3F4);
                                                // func_80139E98 gets the SP+16 buffer as its third
                                                // argument, where the code-1 result-4 path passed
                                                // the fixed address 0x801CB8F8.
                                                func_80139E98(c, m);
                                                c.A0 = ps.ReadU32(c.S1 + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 24, (uint)c.A0);
                                                c.A1 = unchecked((uint)-1); if (Pgxp.CpuTracking) PgxpCpu.Const(5, 0xFFFFFFFF);
                                                c.RA = 0x8013B400; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B400);
                                                func_8013A124(c, m);
                                                c.A0 = ps.ReadU32(c.S1 + 28); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.S1 + 28, (uint)c.A0);
                                                c.A1 = c.SP + 16; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, (uint)c.A1, (uint)c.SP);
                                                c.RA = 0x8013B40C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B40C);
                                                func_8013FAF4(c, m);
                                                { ushort __imm = (ushort)0x0028; c.A0 = 0u | __imm; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, __imm, (uint)c.A0, 0); }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Every branch converges here with A0 already set to 0x28 or 0x2A, so func_80134E88 runs
        // exactly once per call of this method.
        c.RA = 0x8013B4B8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, 0x8013B4B8);
        func_80134E88(c, m);
        // The saved registers are reloaded from the same slots they were stored in, so the caller
        // gets back its RA, FP and S0 to S7 unchanged.
        c.RA = ps.ReadU32(c.SP + 0x6C); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x6C, (uint)c.RA);
        c.FP = ps.ReadU32(c.SP + 0x68); if (Pgxp.CpuTracking) PgxpCpu.Lw(30, c.SP + 0x68, (uint)c.FP);
        c.S7 = ps.ReadU32(c.SP + 0x64); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, c.SP + 0x64, (uint)c.S7);
        c.S6 = ps.ReadU32(c.SP + 0x60); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, c.SP + 0x60, (uint)c.S6);
        c.S5 = ps.ReadU32(c.SP + 0x5C); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, c.SP + 0x5C, (uint)c.S5);
        c.S4 = ps.ReadU32(c.SP + 0x58); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, c.SP + 0x58, (uint)c.S4);
        c.S3 = ps.ReadU32(c.SP + 0x54); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, c.SP + 0x54, (uint)c.S3);
        c.S2 = ps.ReadU32(c.SP + 0x50); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, c.SP + 0x50, (uint)c.S2);
        c.S1 = ps.ReadU32(c.SP + 0x4C); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x4C, (uint)c.S1);
        // S0 is reloaded last, from +0x48. The frame is popped only after all ten loads, because
        // each load is addressed from the current SP.
        c.S0 = ps.ReadU32(c.SP + 0x48); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x48, (uint)c.S0);
        { __oldSp = c.SP; c.SP += 112; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 112, (uint)c.SP, (uint)__oldSp); }
    }
}
