/*
 * Translated MIPS routines that work on a shared CpuContext register file and PSMemory. Arguments
 * arrive in A0–A3 and results leave in V0. When Pgxp.CpuTracking is on, each register operation is
 * also mirrored into PgxpCpu. Every routine here that makes calls lowers SP to build a frame,
 * saves RA and any S registers it will overwrite, and sets RA to the guest return address before
 * each call. It then reloads those registers and restores SP. Most routines offset the base
 * pointer in A0 to a field and forward it to a callee; func_8013F6CC sets up a block at that base,
 * and func_8013F898 reads back one of its words.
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
    /// Forwards A0–A3 unchanged to func_8013E650 and leaves that call's V0 as the result. Only SP
    /// and RA are touched here, and RA is saved in the frame so it survives the nested call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F6AC(CpuContext c, IMemory m) {
        // Every method casts the IMemory to PSMemory, so any other IMemory implementation makes
        // this cast throw InvalidCastException.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F6ACu);
        var t = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        mem.WriteU32(c.SP+16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+16u, c.RA);
        // RA is loaded with the guest address just past this call site before the C# call,
        // matching what a jal leaves for the callee.
        c.RA = 2148791996u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8013E650(c, m);
        var x = c.SP+16u; c.RA = mem.ReadU32(x); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, x, c.RA);
        var y = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, y);
    }
    /// <summary>
    /// Sets up the block at A0 in four steps. First it calls func_801409F0 with (A0, A1 &amp;
    /// 0xFFFF, 0, caller's A2). It then stores a fixed address at +48 and runs func_80140A64(slot,
    /// 0) on 21 eight-byte slots: +64, +72 through +144, and +152 through +224. Last, it clears +56
    /// and +60 and stores A3's low half at +62.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F6CC(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F6CCu);
        // The 40-byte frame holds RA and S0–S4, because the base (S2), slot pointer (S1), counter
        // (S0), sentinel (S3) and saved A3 (S4) must stay live across the calls below.
        var t = c.SP; c.SP -= 40u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, t);
        mem.WriteU32(c.SP+24u, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP+24u, c.S2);
        c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        // Only the low 16 bits go on; for example, 0x12345678 becomes 0x5678.
        var al0 = c.A1; c.A1 &= 0xFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(5, 5, 0xFFFF, c.A1, al0);
        // V0 serves as a scratch register, so the call receives A2 = 0 and A3 = the caller's
        // original A2, while the caller's A3 is kept in S4 for later.
        c.V0 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 6, c.V0);
        mem.WriteU32(c.SP+32u, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP+32u, c.S4);
        c.S4 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);
        c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 2, c.A3);
        mem.WriteU32(c.SP+36u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+36u, c.RA);
        mem.WriteU32(c.SP+28u, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP+28u, c.S3);
        mem.WriteU32(c.SP+20u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP+20u, c.S1);
        mem.WriteU32(c.SP+16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP+16u, c.S0);
        c.RA = 2148792068u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_801409F0(c, m);
        // The constant is built in two steps: lui sets the upper half, then adding -1492 yields
        // the address written to base+48.
        c.V0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        var ad0 = c.V0; c.V0 -= 1492u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1492, c.V0, ad0);
        // The slot at base+64 is done on its own; the loop starts at base+72.
        var ah0 = c.S2; c.A0 = c.S2 + 64u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, 64, c.A0, ah0);
        c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        mem.WriteU32(c.S2+48u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2+48u, c.V0);
        var ao0 = c.S2; c.S1 = c.S2 + 72u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, 72, c.S1, ao0);
        c.RA = 2148792096u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_80140A64(c, m);
        // S0 counts down from 9, and the loop ends when the decrement wraps to 0xFFFFFFFF (held in
        // S3). So the body runs 10 times, for S0 = 9…0, and covers base+72 to base+144 in 8-byte
        // steps.
        var av0 = 0u; c.S0 = 9u; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 9, c.S0, av0);
        c.S3 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        for (;;) {
            ExecutionTrace.Block(0x8013F728u);
            // Polling at each loop head lets pending guest interrupts be serviced between the
            // repeated calls.
            Interrupts.Poll(c, m);
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 2148792116u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_80140A64(c, m);
            var ba0 = c.S0; c.S0 = c.S0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, ba0);
            // The test comes after the call and the decrement, so the slot at the current S1 is
            // still processed on the last pass.
            if (c.S0 == c.S3) break;
            var bd0 = c.S1; c.S1 = c.S1 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 8, c.S1, bd0);
        }
        var bg0 = c.S1; c.S1 = c.S1 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 8, c.S1, bg0);
        // For the second run of 10 slots, S1 is rebuilt from the saved base instead of carried on
        // from the first loop. It covers base+152 through base+224.
        var bi0 = c.S2; c.S1 = c.S2 + 152u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 18, 152, c.S1, bi0);
        var bk0 = 0u; c.S0 = 9u; if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 9, c.S0, bk0);
        c.S3 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(19, c.S3);
        for (;;) {
            ExecutionTrace.Block(0x8013F74Cu);
            Interrupts.Poll(c, m);
            c.A0 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = 2148792152u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_80140A64(c, m);
            var bs0 = c.S0; c.S0 = c.S0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, bs0);
            if (c.S0 == c.S3) break;
            var bv0 = c.S1; c.S1 = c.S1 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 8, c.S1, bv0);
        }
        var by0 = c.S1; c.S1 = c.S1 + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 8, c.S1, by0);
        // The ushort cast keeps only A3's low 16 bits; for example, 0x0001ABCD stores 0xABCD at
        // +62.
        c.V0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 18, c.V0);
        mem.WriteU32(c.V0+56u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0+56u, 0u);
        mem.WriteU16(c.V0+60u, 0); if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.V0+60u, 0u);
        mem.WriteU16(c.V0+62u, (ushort)c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sh(20, c.V0+62u, c.S4);
        // The saved registers are reloaded from the same offsets they were stored at, before SP is
        // raised. The caller therefore gets RA and S0–S4 back unchanged.
        var cd0 = c.SP+36u; c.RA = mem.ReadU32(cd0); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, cd0, c.RA);
        var ci0 = c.SP+32u; c.S4 = mem.ReadU32(ci0); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, ci0, c.S4);
        var cm0 = c.SP+28u; c.S3 = mem.ReadU32(cm0); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, cm0, c.S3);
        var cq0 = c.SP+24u; c.S2 = mem.ReadU32(cq0); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, cq0, c.S2);
        var cu0 = c.SP+20u; c.S1 = mem.ReadU32(cu0); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, cu0, c.S1);
        var cy0 = c.SP+16u; c.S0 = mem.ReadU32(cy0); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, cy0, c.S0);
        var ae0 = c.SP; c.SP += 40u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, ae0);
    }
    /// <summary>
    /// Picks an 8-byte entry at A0 + 280 + A1*8; for example, A1 = 3 gives A0+304. It passes that
    /// entry with A2 as the second argument to func_8014DA0C. The index is not checked, and the
    /// 32-bit shift and add wrap on large values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F798(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F798u);
        var t = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        mem.WriteU32(c.SP+16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+16u, c.RA);
        var ae1 = c.A1; c.A1 = c.A1 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 3, c.A1, ae1);
        var ag1 = c.A1; c.A1 = c.A1 + 280u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 280, c.A1, ag1);
        var aj1 = c.A0; var ak1 = c.A1; c.A0 = aj1 + ak1; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 5, c.A0, aj1, ak1);
        c.A1 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
        c.RA = 2148792244u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DA0C(c, m);
        var an1 = c.SP+16u; c.RA = mem.ReadU32(an1); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, an1, c.RA);
        var ao1 = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ao1);
    }
    /// <summary>
    /// Calls func_8014DA0C on the field at A0+344, with A1–A3 passed through as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F7C4(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F7C4u);
        var t = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        mem.WriteU32(c.SP+16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+16u, c.RA);
        var ar1 = c.A0; c.A0 = c.A0 + 344u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 344, c.A0, ar1);
        c.RA = 2148792276u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8014DA0C(c, m);
        var au1 = c.SP+16u; c.RA = mem.ReadU32(au1); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, au1, c.RA);
        var av1 = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, av1);
    }
    /// <summary>
    /// Calls func_8013D0D0 with the caller's arguments; V0 is left as that call returns it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F7E4(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F7E4u);
        var t = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        mem.WriteU32(c.SP+16u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+16u, c.RA);
        c.RA = 2148792308u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_8013D0D0(c, m);
        var ax1 = c.SP+16u; c.RA = mem.ReadU32(ax1); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ax1, c.RA);
        var ay1 = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ay1);
    }
    /// <summary>
    /// Keeps the field pointer A0+268 in callee-saved S0 and calls three routines on it in turn:
    /// func_801401AC, DispatchEntryByType and func_801400FC. The last two get A1–A3 zeroed. A0 is
    /// reloaded from S0 before each call because a callee may change it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F804(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F804u);
        var t = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        // S0 is stored before it is overwritten, so the caller's value can be restored on exit.
        mem.WriteU32(c.SP+16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP+16u, c.S0);
        var ba1 = c.A0; c.S0 = c.A0 + 268u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 4, 268, c.S0, ba1);
        mem.WriteU32(c.SP+20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+20u, c.RA);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 2148792348u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_801401AC(c, m);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        c.RA = 2148792368u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); DispatchEntryByType(c, m);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        c.RA = 2148792388u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_801400FC(c, m);
        var cg1 = c.SP+20u; c.RA = mem.ReadU32(cg1); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, cg1, c.RA);
        var ch1 = c.SP+16u; c.S0 = mem.ReadU32(ch1); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ch1, c.S0);
        var ci1 = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, ci1);
    }
    /// <summary>
    /// Runs the same sequence on the field at A0+264, but stops after DispatchEntryByType and never
    /// calls func_801400FC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F858(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F858u);
        var t = c.SP; c.SP -= 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
        mem.WriteU32(c.SP+16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP+16u, c.S0);
        var bc1 = c.A0; c.S0 = c.A0 + 264u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 4, 264, c.S0, bc1);
        mem.WriteU32(c.SP+20u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP+20u, c.RA);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 2148792432u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); func_801401AC(c, m);
        c.A0 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        c.RA = 2148792452u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA); DispatchEntryByType(c, m);
        var ck1 = c.SP+20u; c.RA = mem.ReadU32(ck1); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ck1, c.RA);
        var cl1 = c.SP+16u; c.S0 = mem.ReadU32(cl1); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, cl1, c.S0);
        var cm1 = c.SP; c.SP += 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, cm1);
    }
    /// <summary>
    /// A leaf routine with no frame that returns the word at A0+56 in V0. On a block just set up by
    /// func_8013F6CC, this is the word cleared there, so it reads 0 until something writes it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013F898(CpuContext c, IMemory m) {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x8013F898u);
        var cp1 = c.A0+56u; c.V0 = mem.ReadU32(cp1); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, cp1, c.V0);
    }
}
