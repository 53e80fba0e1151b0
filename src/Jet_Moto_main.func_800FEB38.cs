/*
 * Three routines, recompiled from MIPS, that work on emulated PlayStation memory through the
 * CpuContext register file and PSMemory. func_800FEB38 walks a linked list that starts from a word
 * in the object passed in A0. For each node it calls func_800FE740 and then an indirect handler.
 * It then optionally zeroes part of the object, resets two fields, calls func_800FE984 and makes
 * one more indirect call. func_800FEC20 and func_800FEC7C write fixed values to GP-relative
 * globals and zero a fixed 24-word table; func_800FEC7C also zeroes fields in 35 records and two
 * more globals. State is shared only through GP-relative globals and the object in memory, and
 * each register or memory step is mirrored to PgxpCpu when Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes an object address in A0 and runs the per-node handlers of its list. It then clears the
    /// object's 45-word block unless the word at +184 is already -1, sets +184 to -1 and +192 to 0,
    /// and runs the object's own handler taken from the descriptor at +200.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FEB38(CpuContext c, IMemory m)
    {
        // The code calls the concrete PSMemory accessors, so the IMemory passed in must be a
        // PSMemory or the cast throws.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FEB38u);
        // Reserves a 24-byte frame: S0 goes at SP+16 and RA at SP+20, and both are reloaded before
        // SP is restored at the end.
        uint t_unwind0 = c.SP;
        c.SP = c.SP - 24u;
        // The PGXP register arguments are MIPS register numbers (29 SP, 16 S0, 4 A0, 31 RA, 2 V0,
        // 3 V1, 5 A1, 1 At, 0 zero).
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t_unwind0);
        mem.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 keeps the object address across every call below, because the callees receive it
        // again through A0.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        mem.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // The word at object+188 is the first node. It is copied into the cursor global at
        // GP+1856, which the loop reads from memory rather than from a register.
        uint addr_0 = c.S0 + 188u;
        c.V0 = mem.ReadU32(addr_0);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_0, c.V0);
        uint addr_1 = c.GP + 1856u;
        mem.WriteU32(addr_1, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_1, c.V0);
        fileOpen_loop:
        ExecutionTrace.Block(0x800FEB54u);
        Interrupts.Poll(c, m);
        // The cursor is reloaded from memory on every pass, so the value written at the step below
        // decides the next node.
        uint addr_2 = c.GP + 1856u;
        c.A1 = mem.ReadU32(addr_2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr_2, c.A1);
        // A zero cursor ends the walk, so an empty list (object+188 == 0) skips straight to the
        // clearing stage.
        if (c.A1 == 0u) goto fileOpen_epilogue;
        // The current node is parked at GP+1860 so it can be reloaded after func_800FE740, which
        // may overwrite V1 and A1.
        uint addr_3 = c.GP + 1860u;
        mem.WriteU32(addr_3, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, addr_3, c.A1);
        // The link at node+16 is stored as the next cursor before either call, so stepping to the
        // next node does not depend on reading the node again after its handlers run.
        uint addr_4 = c.A1 + 16u;
        c.V0 = mem.ReadU32(addr_4);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_4, c.V0);
        uint addr_5 = c.GP + 1856u;
        mem.WriteU32(addr_5, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_5, c.V0);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // RA is loaded with the MIPS return address before each call so callees see the register
        // state the original code had.
        c.RA = 0x800FEB7Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FE740(c, m);
        uint addr_6 = c.GP + 1860u;
        c.V1 = mem.ReadU32(addr_6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_6, c.V1);
        // node+56 points to a descriptor whose halfword at +16 is a signed offset and whose word
        // at +20 is the target address.
        uint addr_7 = c.V1 + 56u;
        c.V0 = mem.ReadU32(addr_7);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_7, c.V0);
        uint addr_8 = c.V0 + 16u;
        c.A0 = mem.ReadU16(addr_8);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr_8, c.A0);
        uint addr_9 = c.V0 + 20u;
        c.V0 = mem.ReadU32(addr_9);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_9, c.V0);
        // Shifting left then arithmetic right by 16 sign-extends the halfword: 0xFFF8 becomes
        // 0xFFF80000, then 0xFFFFFFF8 (-8), so A0 = node - 8.
        uint t_unwind10 = c.A0;
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t_unwind10);
        uint t_unwind11 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t_unwind11);
        uint t_unwind12 = c.V1;
        uint t_unwind13 = c.A0;
        c.A0 = t_unwind12 + t_unwind13;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, t_unwind12, t_unwind13);
        c.RA = 0x800FEBA4u;
        // The handler address is only known at run time, so Dispatcher.Call resolves it; the walk
        // then loops for the next node.
        Dispatcher.Call(c, m, c.V0);
        goto fileOpen_loop;
        fileOpen_epilogue:
        uint addr_13 = c.S0 + 184u;
        c.V1 = mem.ReadU32(addr_13);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr_13, c.V1);
        c.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        if (c.V1 == c.V0) goto fileOpen_off_74;
        c.V1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 16, c.V1);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        // Zeroes 45 consecutive words from object+4 through object+180 (4 + 44×4), which ends just
        // before the +184 word.
        fileOpen_loop2:
        ExecutionTrace.Block(0x800FEBC0u);
        Interrupts.Poll(c, m);
        uint addr_14 = c.V1 + 4u;
        mem.WriteU32(addr_14, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_14, 0u);
        uint t_unwind15 = c.A0;
        c.A0 = c.A0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, t_unwind15);
        uint t_unwind17 = c.A0;
        // A signed compare against 45: after the 45th store A0 is 45, V0 is 0 and the loop exits.
        c.V0 = (uint)((int)t_unwind17 < 45 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 45, c.V0, t_unwind17);
        if (c.V0 == 0u) goto fileOpen_off_176;
        uint t_unwind20 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_unwind20);
        goto fileOpen_loop2;
        fileOpen_off_176:
        uint t_unwind23 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_unwind23);
        goto fileOpen_epilogue2;
        fileOpen_off_74:
        c.V1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 16, c.V1);
        fileOpen_epilogue2:
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // Writing -1 here means a later call on the same object skips the zeroing loop unless +184
        // has been changed in between.
        uint addr_24 = c.S0 + 184u;
        mem.WriteU32(addr_24, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_24, c.V0);
        uint addr_25 = c.S0 + 192u;
        mem.WriteU32(addr_25, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_25, 0u);
        c.RA = 0x800FEBECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_800FE984 receives the object address in A0; S0 still holds it afterwards for the
        // final dispatch.
        func_800FE984(c, m);
        // Same descriptor dispatch as in the loop, but the descriptor comes from object+200 and
        // the signed offset is added to the object address instead of a node.
        uint addr_26 = c.S0 + 200u;
        c.V0 = mem.ReadU32(addr_26);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_26, c.V0);
        uint addr_27 = c.V0 + 16u;
        c.A0 = mem.ReadU16(addr_27);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr_27, c.A0);
        uint addr_28 = c.V0 + 20u;
        c.V0 = mem.ReadU32(addr_28);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr_28, c.V0);
        uint t_unwind29 = c.A0;
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t_unwind29);
        uint t_unwind30 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t_unwind30);
        uint t_unwind31 = c.S0;
        uint t_unwind32 = c.A0;
        c.A0 = t_unwind31 + t_unwind32;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 16, 4, c.A0, t_unwind31, t_unwind32);
        c.RA = 0x800FEC0Cu;
        Dispatcher.Call(c, m, c.V0);
        // Reloads RA and S0 from the frame and releases the 24 bytes, leaving the caller's S0
        // intact.
        uint addr_39 = c.SP + 20u;
        c.RA = mem.ReadU32(addr_39);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr_39, c.RA);
        uint addr_40 = c.SP + 16u;
        c.S0 = mem.ReadU32(addr_40);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr_40, c.S0);
        uint t_unwind42 = c.SP;
        c.SP = c.SP + 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t_unwind42);
    }

    /// <summary>
    /// Writes 34 to GP+364, 35 to GP+360 and 24 to GP+352, zeroes five other globals, clears a
    /// 24-word table at a fixed address, and then zeroes GP+332.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FEC20(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FEC20u);
        // A0 counts the table words and A1 holds the limit of 24.
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        uint t_in0 = 0u;
        c.A1 = 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 24, c.A1, t_in0);
        // The upper half 0x80170000 plus 14652 gives the table base 0x8017393C.
        c.V1 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint t_unwind4 = c.V1;
        c.V1 = c.V1 + 14652u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 14652, c.V1, t_unwind4);
        uint t_in5 = 0u;
        c.V0 = 34u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 34, c.V0, t_in5);
        uint addr_6 = c.GP + 364u;
        mem.WriteU32(addr_6, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_6, c.V0);
        uint t_in8 = 0u;
        c.V0 = 35u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 35, c.V0, t_in8);
        uint addr_9 = c.GP + 360u;
        mem.WriteU32(addr_9, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_9, c.V0);
        uint t_in11 = 0u;
        // The 24 staged in V0 and stored at GP+352 equals the number of table words the loop
        // clears.
        c.V0 = 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 24, c.V0, t_in11);
        uint addr_12 = c.GP + 368u;
        mem.WriteU32(addr_12, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_12, 0u);
        uint addr_13 = c.GP + 356u;
        mem.WriteU32(addr_13, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_13, 0u);
        uint addr_14 = c.GP + 340u;
        mem.WriteU32(addr_14, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_14, 0u);
        uint addr_15 = c.GP + 336u;
        mem.WriteU32(addr_15, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_15, 0u);
        uint addr_16 = c.GP + 352u;
        mem.WriteU32(addr_16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_16, c.V0);
        uint addr_17 = c.GP + 348u;
        mem.WriteU32(addr_17, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_17, 0u);
        // Clears 24 words from 0x8017393C up to 0x80173998 (base + 23×4), polling interrupts on
        // every pass.
        init_loop:
        ExecutionTrace.Block(0x800FEC5Cu);
        Interrupts.Poll(c, m);
        mem.WriteU32(c.V1, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
        uint t_unwind18 = c.A0;
        c.A0 = c.A0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, t_unwind18);
        uint t_unwind20 = c.A0;
        uint t_unwind21 = c.A1;
        // A signed compare of the counter with the limit in A1; once A0 reaches 24 the loop falls
        // through.
        c.V0 = (uint)((int)t_unwind20 < (int)t_unwind21 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 5, c.V0, t_unwind20, t_unwind21);
        if (c.V0 == 0u) goto init_off_68;
        uint t_unwind22 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_unwind22);
        goto init_loop;
        init_off_68:
        uint t_unwind23 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_unwind23);
        // GP+332 is cleared only after the table, as the last step.
        uint addr_25 = c.GP + 332u;
        mem.WriteU32(addr_25, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_25, 0u);
    }

    /// <summary>
    /// Does everything func_800FEC20 does and also zeroes GP+344. It then zeroes five words in each
    /// of 35 records of 132 bytes and finally clears GP+332, GP+328 and GP+324.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800FEC7C(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x800FEC7Cu);
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        uint t_in0 = 0u;
        c.A1 = 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 24, c.A1, t_in0);
        c.V1 = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        uint t_unwind4 = c.V1;
        c.V1 = c.V1 + 14652u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 14652, c.V1, t_unwind4);
        uint t_in5 = 0u;
        c.V0 = 34u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 34, c.V0, t_in5);
        uint addr_6 = c.GP + 364u;
        mem.WriteU32(addr_6, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_6, c.V0);
        uint t_in8 = 0u;
        c.V0 = 35u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 35, c.V0, t_in8);
        uint addr_9 = c.GP + 360u;
        mem.WriteU32(addr_9, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_9, c.V0);
        uint t_in11 = 0u;
        c.V0 = 24u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 24, c.V0, t_in11);
        uint addr_12 = c.GP + 368u;
        mem.WriteU32(addr_12, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_12, 0u);
        uint addr_13 = c.GP + 356u;
        mem.WriteU32(addr_13, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_13, 0u);
        uint addr_14 = c.GP + 340u;
        mem.WriteU32(addr_14, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_14, 0u);
        uint addr_15 = c.GP + 336u;
        mem.WriteU32(addr_15, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_15, 0u);
        uint addr_16 = c.GP + 352u;
        mem.WriteU32(addr_16, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr_16, c.V0);
        uint addr_17 = c.GP + 348u;
        mem.WriteU32(addr_17, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_17, 0u);
        // This extra global is the only addition to the shared prologue before the first loop.
        uint addr_18 = c.GP + 344u;
        mem.WriteU32(addr_18, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_18, 0u);
        init_loop:
        ExecutionTrace.Block(0x800FECBCu);
        Interrupts.Poll(c, m);
        mem.WriteU32(c.V1, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
        uint t_unwind19 = c.A0;
        c.A0 = c.A0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, t_unwind19);
        uint t_unwind21 = c.A0;
        uint t_unwind22 = c.A1;
        c.V0 = (uint)((int)t_unwind21 < (int)t_unwind22 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 5, c.V0, t_unwind21, t_unwind22);
        if (c.V0 == 0u) goto init_off_68;
        uint t_unwind23 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_unwind23);
        goto init_loop;
        init_off_68:
        uint t_unwind24 = c.V1;
        c.V1 = c.V1 + 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, t_unwind24);
        // In the second loop A0 counts records while V1 holds a byte offset that grows by 132 per
        // record.
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.V1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        init_loop2:
        ExecutionTrace.Block(0x800FECD8u);
        Interrupts.Poll(c, m);
        // At is rebuilt from 0x80170000 before each store, so every address is 0x80170000 + offset
        // + displacement.
        c.At = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint t_unwind26 = c.At;
        uint t_unwind27 = c.V1;
        c.At = t_unwind26 + t_unwind27;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t_unwind26, t_unwind27);
        // The displacements 14796, 14800, 14804, 14808 and 14832 clear words at record+0, +4, +8,
        // +12 and +36 from 0x801739CC; for record 1 that base is 0x80173A50.
        uint addr_28 = c.At + 14796u;
        mem.WriteU32(addr_28, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_28, 0u);
        c.At = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint t_unwind29 = c.At;
        uint t_unwind30 = c.V1;
        c.At = t_unwind29 + t_unwind30;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t_unwind29, t_unwind30);
        uint addr_31 = c.At + 14800u;
        mem.WriteU32(addr_31, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_31, 0u);
        c.At = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint t_unwind32 = c.At;
        uint t_unwind33 = c.V1;
        c.At = t_unwind32 + t_unwind33;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t_unwind32, t_unwind33);
        uint addr_34 = c.At + 14804u;
        mem.WriteU32(addr_34, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_34, 0u);
        c.At = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint t_unwind35 = c.At;
        uint t_unwind36 = c.V1;
        c.At = t_unwind35 + t_unwind36;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t_unwind35, t_unwind36);
        uint addr_37 = c.At + 14808u;
        mem.WriteU32(addr_37, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_37, 0u);
        c.At = 2148990976u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        uint t_unwind38 = c.At;
        uint t_unwind39 = c.V1;
        c.At = t_unwind38 + t_unwind39;
        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, t_unwind38, t_unwind39);
        uint addr_40 = c.At + 14832u;
        mem.WriteU32(addr_40, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_40, 0u);
        uint t_unwind41 = c.A0;
        c.A0 = c.A0 + 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, t_unwind41);
        uint t_unwind43 = c.A0;
        // The loop runs 35 times, so the last record sits at offset 34×132 = 4488; the 35 stored
        // at GP+360 equals this count.
        c.V0 = (uint)((int)t_unwind43 < 35 ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 35, c.V0, t_unwind43);
        if (c.V0 == 0u) goto init_off_340;
        uint t_unwind44 = c.V1;
        c.V1 = c.V1 + 132u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 132, c.V1, t_unwind44);
        goto init_loop2;
        init_off_340:
        uint t_unwind48 = c.V1;
        c.V1 = c.V1 + 132u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 132, c.V1, t_unwind48);
        // These three globals are zeroed only after both loops have finished.
        uint addr_50 = c.GP + 332u;
        mem.WriteU32(addr_50, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_50, 0u);
        uint addr_51 = c.GP + 328u;
        mem.WriteU32(addr_51, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_51, 0u);
        uint addr_52 = c.GP + 324u;
        mem.WriteU32(addr_52, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr_52, 0u);
    }
}
