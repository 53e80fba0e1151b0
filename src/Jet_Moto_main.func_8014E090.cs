/*
 * Three routines that run on the emulated MIPS register set in c against memory m, each working on
 * a record whose base address arrives in A0. Every register write is mirrored into PGXP tracking
 * when tracking is on. One appends an (A1, A2) pair to a table whose count is kept at offset 0xA38
 * and capped at 0x80. One waits on DrawSync and VSync before passing A1 to func_8011AFF0. One
 * walks a pointer list counted at offset 0xA0C and makes an indirect call for each entry.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Appends A1 and A2 as one 8-byte entry at A0 + 0xA3C + 8 * count, where count is the word at
    /// A0 + 0xA38, then increments the count. When count is 0x80 or more by a signed compare,
    /// nothing is written and V0 is 0xFFFFFFFF. Otherwise V0 ends as the old count, which is the
    /// slot index used, and V1 ends as the new count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014E090(CpuContext c, IMemory m)
    {
        var mm = (PSMemory)m;
        ExecutionTrace.Enter(0x8014E090u);
        var t0 = c.A0 + 0xA38; c.V0 = mm.ReadU32(t0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t0, c.V0);
        { var s = c.V0; c.V0 = (int)c.V0 < 0x80 ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x80, c.V0, s); }
        // A zero result means the table already holds 0x80 or more entries, so the function
        // returns without storing anything.
        if (c.V0 == 0)
        {
            c.V0 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            return;
        }
        c.V0 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        var t1 = c.A0 + 0xA38; c.V0 = mm.ReadU32(t1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
        { var s = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, s); }
        { var s0 = c.A0; var s1 = c.V0; c.V0 = s0 + s1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, s0, s1); }
        // For example, a count of 3 gives V0 = A0 + 24, so A1 lands at A0 + 0xA54 and A2 at A0 +
        // 0xA58.
        mm.WriteU32(c.V0 + 0xA3C, c.A1); if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0 + 0xA3C, c.A1);
        // The count is re-read from memory before each use instead of being kept in a register,
        // mirroring each load the guest code makes.
        var t2 = c.A0 + 0xA38; c.V0 = mm.ReadU32(t2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2, c.V0);
        { var s = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, s); }
        { var s0 = c.A0; var s1 = c.V0; c.V0 = s0 + s1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, s0, s1); }
        mm.WriteU32(c.V0 + 0xA40, c.A2); if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.V0 + 0xA40, c.A2);
        var t3 = c.A0 + 0xA38; c.V0 = mm.ReadU32(t3); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
        { var s = c.V0; c.V1 = c.V0 + 0x1; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 2, 1, c.V1, s); }
        // V0 still holds the old count loaded just above, and that is the value returned.
        mm.WriteU32(c.A0 + 0xA38u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A0 + 0xA38u, c.V1);
        return;
    }

    /// <summary>
    /// Moves A1 into callee-saved S0 so it survives the DrawSync(0) and VSync(0) calls, then calls
    /// func_8011AFF0 with that value as A0 and returns 1 in V0. The incoming A0 is discarded. S0
    /// and RA are spilled to a 0x18-byte stack frame and restored before return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014E0E4(CpuContext c, IMemory m)
    {
        var mm = (PSMemory)m;
        ExecutionTrace.Enter(0x8014E0E4u);
        { var s = c.SP; c.SP = c.SP - 0x18u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, s); }
        { var t = c.SP + 0x10; mm.WriteU32(t, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, t, c.S0); }
        { c.S0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0); }
        { var t = c.SP + 0x14; mm.WriteU32(t, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, t, c.RA); }
        { c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0); }
        { c.RA = 0x8014E0FCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); DrawSync(c, m); }
        { c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0); }
        { c.RA = 0x8014E104u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); VSync(c, m); }
        { c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0); }
        { c.RA = 0x8014E10Cu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8011AFF0(c, m); }
        { c.V0 = 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, 0u); }
        { var s = c.SP + 0x14; c.RA = mm.ReadU32(s); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, s, c.RA); }
        { var s = c.SP + 0x10; c.S0 = mm.ReadU32(s); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s, c.S0); }
        { var s = c.SP; c.SP = c.SP + 0x18u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, s); }
        return;
    }

    /// <summary>
    /// Loops i from 0 while i is below the signed word at A0 + 0xA0C. Each pass loads an entry
    /// pointer p from A0 + 0xA10 + 4*i and a pointer d from p + 8. It then calls the code address
    /// stored at d + 0xC, passing A0 = p plus the signed halfword at d + 8. S0, S1, S2 and RA are
    /// saved in a 0x28-byte frame across the calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014E124(CpuContext c, IMemory m)
    {
        var mm = (PSMemory)m;
        ExecutionTrace.Enter(0x8014E124u);
        { var s = c.SP; c.SP = c.SP - 0x28u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, s); }
        { var s = c.SP + 0x20; mm.WriteU32(s, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, s, c.S2); }
        { c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2); }
        { var s = c.SP + 0x24; mm.WriteU32(s, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, s, c.RA); }
        { var s = c.SP + 0x1C; mm.WriteU32(s, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, s, c.S1); }
        { var s = c.SP + 0x18; mm.WriteU32(s, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, s, c.S0); }
        var u0 = c.S2 + 0xA0C; c.V0 = mm.ReadU32(u0); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u0, c.V0);
        // A zero or negative count skips the loop, so no call is made.
        if ((int)c.V0 <= 0)
        {
            c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
        }
        else
        {
            { c.S1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1); }
            { c.S0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0); }
            while (true)
            {
                ExecutionTrace.Block(0x8014E150u);
                // Polling once per pass lets pending interrupts be serviced while a long list is
                // walked.
                Interrupts.Poll(c, m);
                var u1 = c.S0 + 0xA10; c.V0 = mm.ReadU32(u1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u1, c.V0);
                var u2 = c.V0 + 0x8; c.V0 = mm.ReadU32(u2); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u2, c.V0);
                var u3 = c.V0 + 0x8; c.A0 = mm.ReadU16(u3); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, u3, c.A0);
                var u4 = c.S0 + 0xA10; c.V1 = mm.ReadU32(u4); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, u4, c.V1);
                var u5 = c.V0 + 0xC; c.V0 = mm.ReadU32(u5); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u5, c.V0);
                { var s = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, s); }
                { var s = c.A0; c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, s); }
                { var s0 = c.V1; var s1 = c.A0; c.A0 = s0 + s1; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, s0, s1); }
                { c.RA = 0x8014E17Cu; Dispatcher.Call(c, m, c.V0); }
                // The count is re-read after every call, so a callee that changes it changes how
                // many entries are visited.
                var u6 = c.S2 + 0xA0C; c.V0 = mm.ReadU32(u6); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, u6, c.V0);
                { var s = c.S1; c.S1 = c.S1 + 0x1; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 1, c.S1, s); }
                { var s0 = c.S1; var s1 = c.V0; c.V0 = (uint)((int)s0 < (int)s1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, s0, s1); }
                // S0 moves on by 4 to the next list slot only when another pass follows.
                if (c.V0 == 0) break;
                { var s = c.S0; c.S0 = c.S0 + 0x4; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s); }
            }
            { var s = c.S0; c.S0 = c.S0 + 0x4; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 4, c.S0, s); }
        }
        { var s = c.SP + 0x24; c.RA = mm.ReadU32(s); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, s, c.RA); }
        { var s = c.SP + 0x20; c.S2 = mm.ReadU32(s); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, s, c.S2); }
        { var s = c.SP + 0x1C; c.S1 = mm.ReadU32(s); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, s, c.S1); }
        { var s = c.SP + 0x18; c.S0 = mm.ReadU32(s); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, s, c.S0); }
        { var s = c.SP; c.SP = c.SP + 0x28u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, s); }
        return;
    }
}
}
