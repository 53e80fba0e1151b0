/*
 * Sets up a group of objects inside its own 928-byte stack frame, registers them with a shared
 * object at 0x801C2F04, links them through a long run of func_8014DF08 calls, and returns the
 * value func_8014DAC-style query func_8014E4AC gives for that shared object. Before the setup it
 * reads three values from the object at 0x8017626C and keeps them in the frame. It also makes two
 * indirect calls through tables reached from the global pointers at 0x801CB78C and 0x801CB790.
 * When GetFlags reports nonzero, it passes the three saved values back to 0x8017626C and feeds
 * products of them, divided by func_80140FE4's result, to func_80156CFC, func_80140F14 and
 * func_80140F74. All state lives in the CPU context c and memory m, and callee-saved registers are
 * stored on entry and reloaded before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Runs a guest routine on the emulated CPU state: arguments arrive in A0 and A1, the result
    /// leaves in V0, and all locals live on the guest stack at c.SP. The incoming A0 and A1 are
    /// used only once, as arguments to func_8014DC84. After that, S1 and S2 are free to be reused
    /// as local object pointers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80138BB4(CpuContext c, IMemory m)
    {
        // The cast requires m to be a PSMemory. Any other IMemory implementation throws
        // InvalidCastException here, before any guest register or memory is touched.
        var memory = (PSMemory)m;
        // Records entry under this routine's guest address for execution tracing.
        ExecutionTrace.Enter(0x80138BB4u);
        uint t_addr;
        uint t_0, t_1, t_2, t_3, t_4, t_5, t_6, t_7;

        // Opens a 928-byte frame, laid out as follows. Offsets 16–28 hold the fifth to eighth
        // outgoing arguments. Offsets 32–783 hold the local objects, and 784/792/800 keep three
        // values read at the start. Offsets 808–880 keep pointers to some locals, and 888–924 hold
        // the saved registers. Example: SP = 0x801FFF00 on entry gives a frame starting at
        // 0x801FFB60.
        t_addr = c.SP;
        c.SP = c.SP - 928u;
        // Each "if (Pgxp.CpuTracking)" line records the step just performed into PgxpCpu, using
        // MIPS register numbers (1 At, 2 V0, 3 V1, 4–7 A0–A3, 8 T0, 16–23 S0–S7, 29 SP, 30 FP, 31
        // RA) with the new and old values. These lines only run when tracking is on.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -928, c.SP, t_addr);
        // S2 and S1 are stored before they are overwritten with the incoming A0 and A1. The caller
        // expects S registers intact on return, and the epilogue reloads them from these same
        // offsets.
        memory.WriteU32(c.SP + 896u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 896u, c.S2);
        // S2 and S1 carry the caller's arguments past the first calls, because A registers are not
        // kept across calls.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        memory.WriteU32(c.SP + 892u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 892u, c.S1);
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        memory.WriteU32(c.SP + 888u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 888u, c.S0);
        // S0 = 0x8017626C (0x80170000 + 25196), the object that the next three calls read from. It
        // is put back in A0 before each call because callees may change A0.
        c.S0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        t_addr = c.S0;
        c.S0 = c.S0 + 25196u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, t_addr);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // RA, FP and S3–S7 are stored because this routine overwrites every one of them. RA is
        // overwritten at each call below.
        memory.WriteU32(c.SP + 924u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 924u, c.RA);
        memory.WriteU32(c.SP + 920u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 920u, c.FP);
        memory.WriteU32(c.SP + 916u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 916u, c.S7);
        memory.WriteU32(c.SP + 912u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 912u, c.S6);
        memory.WriteU32(c.SP + 908u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 908u, c.S5);
        memory.WriteU32(c.SP + 904u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 904u, c.S4);
        memory.WriteU32(c.SP + 900u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 900u, c.S3);
        // Before each direct call, RA is set to the guest return address of that call site. This
        // way the callee sees the same RA it would on the guest.
        c.RA = 0x80138BF8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // The result of func_801402F4 is the first of the three values kept in the frame.
        func_801402F4(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // SP+784 keeps func_801402F4's result. The values at 784, 792 and 800 are later passed to
        // DecodeBlockPair, used in the scaling arithmetic, and passed back to 0x8017626C.
        memory.WriteU32(c.SP + 784u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 784u, c.V0);
        c.RA = 0x80138C04u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // ReadWordSlot28's result on the same object goes to SP+792.
        ReadWordSlot28(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        memory.WriteU32(c.SP + 792u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 792u, c.V0);
        c.RA = 0x80138C10u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_801402E8's result on the same object goes to SP+800. It is stored only after A0 and
        // A1 are prepared for the next call, which is harmless because nothing in between reads
        // V0.
        func_801402E8(c, m);
        // A0 = the word at 0x801CB78C (0x801D0000 − 18548), a global pointer. It is loaded fresh
        // from memory before each use in this routine rather than kept in a register.
        c.A0 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        t_addr = c.A0 - 18548u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        // func_801575F8 receives the global pointer and 38. The same number 38 is passed to
        // func_80134E88 near the end.
        c.A1 = 38u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 38, c.A1, 0u);
        memory.WriteU32(c.SP + 800u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 800u, c.V0);
        c.RA = 0x80138C24u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801575F8(c, m);
        c.A0 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        t_addr = c.A0 - 18548u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        c.RA = 0x80138C34u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_800FE984 receives the global pointer alone.
        func_800FE984(c, m);
        // First indirect call. The global object's word at +200 points to an entry whose signed
        // halfword at +16 is an offset and whose word at +20 is the guest address to call.
        c.V1 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        t_addr = c.V1 - 18548u;
        c.V1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t_addr, c.V1);
        t_addr = c.V1 + 200u;
        c.V0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_addr, c.V0);
        // ReadU16 yields the raw 16 bits, and the following shift pair supplies the sign extension
        // that a halfword load needs.
        t_addr = c.V0 + 16u;
        c.A0 = memory.ReadU16(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, t_addr, c.A0);
        t_addr = c.V0 + 20u;
        c.V0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_addr, c.V0);
        // Shifting left 16 and then arithmetically right 16 sign-extends the halfword. Example:
        // 0xFFF8 becomes 0xFFFFFFF8 (−8), so A0 = object pointer − 8. By contrast, 0x0010 stays
        // 16.
        t_0 = c.A0;
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t_0);
        t_1 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t_1);
        // A0 = global object pointer plus the signed offset. This adjusted pointer is the only
        // argument set for the indirect call.
        t_2 = c.V1;
        t_3 = c.A0;
        c.A0 = t_2 + t_3;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, t_2, t_3);
        c.RA = 0x80138C60u;
        // Dispatcher.Call runs the guest code at the address in V0 on the same CPU state, so A
        // registers and RA carry over as with a register jump-and-link.
        Dispatcher.Call(c, m, c.V0);
        // S0 is switched to the shared object 0x801C2F04 (0x801C0000 + 12036). It stays there
        // until the GetFlags branch, and most calls below get it in A0 or as an argument.
        c.S0 = 0x801C0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        t_addr = c.S0;
        c.S0 = c.S0 + 12036u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 12036, c.S0, t_addr);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        // A1 = the caller's A1. Both A2 and A3 = the caller's A0, so func_8014DC84 sees the first
        // incoming argument twice.
        c.A1 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        c.A3 = c.A2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 6, c.A3);
        t_0 = 0u;
        c.V0 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
        // Following the MIPS calling convention, the first four arguments travel in A0–A3. The
        // fifth is read from SP+16, past the 16 bytes reserved for the first four. Here it is 1.
        memory.WriteU32(c.SP + 16u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16u, c.V0);
        c.RA = 0x80138C84u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DC84(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x80138C90u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_801409BC is called on the shared object with A1 = 0.
        func_801409BC(c, m);
        // The 56-byte local at SP+32 is set up by func_8014F294 with 5 and 1, then passed to
        // func_8014F270 with 0. It is later registered with the shared object by func_8014DE88.
        c.A0 = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, c.SP);
        t_0 = 0u;
        c.A1 = 5u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 5, c.A1, 0u);
        t_0 = 0u;
        c.A2 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0u);
        c.RA = 0x80138CA0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F294(c, m);
        c.A0 = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 32, c.A0, c.SP);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.RA = 0x80138CACu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014F270(c, m);
        // Three 80-byte locals at SP+88, SP+168 and SP+248 are built by func_801371E8. Their
        // addresses are saved at SP+808, 816 and 824 because T0 does not survive calls, and these
        // slots are read back many times below.
        c.T0 = c.SP + 88u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 88, c.T0, c.SP);
        memory.WriteU32(c.SP + 808u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 808u, c.T0);
        // The pointer is reread from its slot straight into A0. It equals the T0 value just
        // stored.
        t_addr = c.SP + 808u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        // The three func_801371E8 calls differ only by a numbering pattern. A1 is 101/102/103,
        // SP+20 is 201/202/203, SP+24 is 301/302/303, and SP+28 is 401/402/403. In every call A2 =
        // 0, A3 = 0x801377F8, and the shared object is at SP+16.
        c.A1 = 101u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 101, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        // S1 = 0x801377F8 (0x80130000 + 30712), kept in a saved register. This lets it serve as A3
        // for all three func_801371E8 calls and for func_801409F0.
        c.S1 = 0x80130000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
        t_addr = c.S1;
        c.S1 = c.S1 + 30712u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 30712, c.S1, t_addr);
        c.A3 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
        t_0 = 0u;
        c.V0 = 201u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 201, c.V0, 0u);
        memory.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        t_0 = 0u;
        c.V0 = 301u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 301, c.V0, 0u);
        memory.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        t_0 = 0u;
        c.V0 = 401u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 401, c.V0, 0u);
        // SP+16 is written again before this call because func_8014DC84 received 1 there. Each
        // callee reads its fifth argument from this slot.
        memory.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        memory.WriteU32(c.SP + 28u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
        c.RA = 0x80138CECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // First object of the trio, at SP+88.
        func_801371E8(c, m);
        // Second object, at SP+168, with the 102/202/302/402 set.
        c.T0 = c.SP + 168u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 168, c.T0, c.SP);
        memory.WriteU32(c.SP + 816u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 816u, c.T0);
        t_addr = c.SP + 816u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        c.A1 = 102u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 102, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
        t_0 = 0u;
        c.V0 = 202u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 202, c.V0, 0u);
        memory.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        t_0 = 0u;
        c.V0 = 302u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 302, c.V0, 0u);
        memory.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        t_0 = 0u;
        c.V0 = 402u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 402, c.V0, 0u);
        memory.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        memory.WriteU32(c.SP + 28u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
        c.RA = 0x80138D24u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801371E8(c, m);
        // Third object, at SP+248, with the 103/203/303/403 set.
        c.T0 = c.SP + 248u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 248, c.T0, c.SP);
        memory.WriteU32(c.SP + 824u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 824u, c.T0);
        t_addr = c.SP + 824u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        c.A1 = 103u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 103, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
        t_0 = 0u;
        c.V0 = 203u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 203, c.V0, 0u);
        memory.WriteU32(c.SP + 20u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 20u, c.V0);
        t_0 = 0u;
        c.V0 = 303u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 303, c.V0, 0u);
        memory.WriteU32(c.SP + 24u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 24u, c.V0);
        t_0 = 0u;
        c.V0 = 403u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 403, c.V0, 0u);
        memory.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        memory.WriteU32(c.SP + 28u, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 28u, c.V0);
        c.RA = 0x80138D5Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801371E8(c, m);
        // S4 = SP+328, a 56-byte local built by func_801409F0 with 110, 0 and 0x801377F8. It is
        // kept in a saved register because it is passed many times below.
        c.S4 = c.SP + 328u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, 328, c.S4, c.SP);
        c.A0 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
        t_0 = 0u;
        c.A1 = 110u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 110, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
        c.RA = 0x80138D74u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801409F0(c, m);
        // FP = SP+384 and S7 = SP+400 are two 16-byte locals, each set up with the shared object.
        // Both later appear as fifth arguments to func_8014DF08.
        c.FP = c.SP + 384u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(30, 29, 384, c.FP, c.SP);
        c.A0 = c.FP;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 30, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x80138D84u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801405E0(c, m);
        c.S7 = c.SP + 400u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(23, 29, 400, c.S7, c.SP);
        c.A0 = c.S7;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 23, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.RA = 0x80138D94u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // InitObjectFieldsSaveS1 receives the SP+400 local and the shared object.
        InitObjectFieldsSaveS1(c, m);
        // Four 24-byte locals at SP+416, 440, 464 and 488 have their addresses saved at SP+832
        // through 856. The first is set up by func_8014ECA8 with 0 and 18000, the rest by
        // func_8014ED18 with 0, 2 and 3.
        c.T0 = c.SP + 416u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 416, c.T0, c.SP);
        memory.WriteU32(c.SP + 832u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 832u, c.T0);
        t_addr = c.SP + 832u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 18000u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 18000, c.A3, 0u);
        c.RA = 0x80138DB0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014ECA8(c, m);
        c.T0 = c.SP + 440u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 440, c.T0, c.SP);
        memory.WriteU32(c.SP + 840u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 840u, c.T0);
        t_addr = c.SP + 840u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.RA = 0x80138DC8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Second of the four, with A2 = 0.
        func_8014ED18(c, m);
        c.T0 = c.SP + 464u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 464, c.T0, c.SP);
        memory.WriteU32(c.SP + 848u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 848u, c.T0);
        t_addr = c.SP + 848u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        t_0 = 0u;
        c.A2 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 2, c.A2, 0u);
        c.RA = 0x80138DE0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Third, with A2 = 2.
        func_8014ED18(c, m);
        c.T0 = c.SP + 488u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 488, c.T0, c.SP);
        memory.WriteU32(c.SP + 856u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 856u, c.T0);
        t_addr = c.SP + 856u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        t_0 = 0u;
        c.A2 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 3, c.A2, 0u);
        c.RA = 0x80138DF8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // Fourth, with A2 = 3.
        func_8014ED18(c, m);
        // Three 32-byte locals at SP+512, 544 and 576 are filled by StoreRecordFields, with their
        // addresses saved at 864, 872 and 880. Each call gets the global pointer from 0x801CB78C
        // in A1, a code of 39, 40 or 42 in A2, A3 = 0, and a zero fifth argument.
        c.A1 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        t_addr = c.A1 - 18548u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.T0 = c.SP + 512u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 512, c.T0, c.SP);
        memory.WriteU32(c.SP + 864u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 864u, c.T0);
        t_addr = c.SP + 864u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        c.A2 = 39u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 39, c.A2, 0u);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        // Stores a literal zero as the fifth argument. The Pgxp line records it as coming from
        // register 0.
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138E1Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        StoreRecordFields(c, m);
        c.A1 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        t_addr = c.A1 - 18548u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.T0 = c.SP + 544u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 544, c.T0, c.SP);
        memory.WriteU32(c.SP + 872u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 872u, c.T0);
        t_addr = c.SP + 872u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        // Same call for SP+544 with code 40.
        c.A2 = 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 40, c.A2, 0u);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138E40u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        StoreRecordFields(c, m);
        c.A1 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        t_addr = c.A1 - 18548u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.T0 = c.SP + 576u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 29, 576, c.T0, c.SP);
        memory.WriteU32(c.SP + 880u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 880u, c.T0);
        t_addr = c.SP + 880u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_0 = 0u;
        // Same call for SP+576 with code 42.
        c.A2 = 42u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 42, c.A2, 0u);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138E64u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        StoreRecordFields(c, m);
        // S3 = SP+608, S1 = SP+648 and S2 = SP+688 are 40-byte locals, each built by func_8013FEC4
        // from the shared object and one of SP+88, SP+168 or SP+248. Each also gets A3 = 0 and a
        // zero fifth argument.
        c.S3 = c.SP + 608u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, 608, c.S3, c.SP);
        // A2 is read from the pointer slot rather than recomputed. Here it equals SP+88.
        t_addr = c.SP + 808u;
        c.A2 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t_addr, c.A2);
        c.A0 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138E80u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FEC4(c, m);
        // S1 now points to a local. The caller's second argument it held was already passed to
        // func_8014DC84.
        c.S1 = c.SP + 648u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 648, c.S1, c.SP);
        t_addr = c.SP + 816u;
        c.A2 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t_addr, c.A2);
        c.A0 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138E9Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FEC4(c, m);
        // S2 likewise is reused, now pointing to SP+688.
        c.S2 = c.SP + 688u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 688, c.S2, c.SP);
        t_addr = c.SP + 824u;
        c.A2 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t_addr, c.A2);
        c.A0 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
        c.A1 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138EB8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FEC4(c, m);
        // S6 = SP+728 is built by func_8014EE70 from the SP+328 object in S4, with A2 = 0, A3 = 1
        // and a fifth argument of 0.
        c.S6 = c.SP + 728u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 29, 728, c.S6, c.SP);
        c.A0 = c.S6;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 22, c.A0);
        c.A1 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
        c.RA = 0x80138ED4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014EE70(c, m);
        // S5 = SP+760 is built by func_8013FE28 from all three trio objects at once, passed as
        // SP+88 in A1, SP+168 in A2 and SP+248 in A3.
        t_addr = c.SP + 808u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        t_addr = c.SP + 816u;
        c.A2 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t_addr, c.A2);
        t_addr = c.SP + 824u;
        c.A3 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, t_addr, c.A3);
        c.S5 = c.SP + 760u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(21, 29, 760, c.S5, c.SP);
        c.A0 = c.S5;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 21, c.A0);
        c.RA = 0x80138EECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8013FE28(c, m);
        // The locals are now registered with the shared object. The SP+32 object goes through
        // func_8014DE88, then SP+88, SP+168, SP+248 and SP+328, in that order, through
        // func_8014DEC8.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 32, c.A1, c.SP);
        c.RA = 0x80138EF8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DE88(c, m);
        t_addr = c.SP + 808u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80138F04u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DEC8(c, m);
        t_addr = c.SP + 816u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80138F10u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DEC8(c, m);
        t_addr = c.SP + 824u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80138F1Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DEC8(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
        c.RA = 0x80138F28u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DEC8(c, m);
        // Start of the func_8014DF08 run. Every call passes the shared object in A0, a small code
        // in A1, an object or 0 in A2, a mode of 0, 1 or 2 in A3, and another object as the fifth
        // argument. These first two calls pass 0 in A1–A3, with SP+608 and then SP+416 as the
        // fifth argument.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
        c.RA = 0x80138F40u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 832u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        c.A1 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80138F5Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Entries with the SP+608 object (S3) in A2. Codes 7 and 8 with mode 2 name S7, S6 and FP.
        // Code 8 with mode 0 names SP+648 (S1).
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16u, c.S7);
        c.RA = 0x80138F74u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16u, c.S6);
        c.RA = 0x80138F8Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 16u, c.FP);
        c.RA = 0x80138FA4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
        c.RA = 0x80138FBCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Same shape for S1 (SP+648). Mode 2 entries name S7 and FP, and mode 0 entries name S3
        // and S2. Across the S3, S1, S2 and S4 groups, every mode 0 entry names one of SP+608, 648
        // or 688. Every mode 2 entry names S7, S6 or FP.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16u, c.S7);
        c.RA = 0x80138FD4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
        c.RA = 0x80138FECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 16u, c.FP);
        c.RA = 0x80139004u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
        c.RA = 0x8013901Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Same shape for S2 (SP+688). Mode 2 entries name S7, FP and S6, and the single mode 0
        // entry, with code 7, names S1.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16u, c.S7);
        c.RA = 0x80139034u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 16u, c.S1);
        c.RA = 0x8013904Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 16u, c.FP);
        c.RA = 0x80139064u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 18, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16u, c.S6);
        c.RA = 0x8013907Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Entries with the SP+328 object (S4) in A2. Code 7 names S7 and S6 with mode 2, and S2
        // with mode 0. Code 8 names FP and S6 with mode 2, and S3 with mode 0.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S7);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 16u, c.S7);
        c.RA = 0x80139094u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16u, c.S6);
        c.RA = 0x801390ACu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
        c.RA = 0x801390C4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.FP);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(30, c.SP + 16u, c.FP);
        c.RA = 0x801390DCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S6);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 16u, c.S6);
        c.RA = 0x801390F4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 16u, c.S3);
        c.RA = 0x8013910Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Code 14 entries from S4 name SP+416 with mode 1 and SP+440 with mode 0. T0 is reread
        // from slots 832 and 840 because it is not kept across calls.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 832u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        t_0 = 0u;
        c.A3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80139128u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 840u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80139144u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Entries with A2 = 0 begin here. Codes 7 and 8 with mode 2 name SP+512, and code 3 names
        // SP+544. Between them, a code 14 entry from S4 also names SP+544.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 864u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80139160u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 864u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x8013917Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 872u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 3, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80139198u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 872u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0u);
        c.A2 = c.S4;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 20, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x801391B4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Codes 13, 7, 8, 9, 10 and 14, each with A2 = 0 and mode 2, name the SP+760 object in S5.
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 13u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        c.RA = 0x801391CCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 7u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 7, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        c.RA = 0x801391E4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 8u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 8, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        c.RA = 0x801391FCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 9u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 9, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        c.RA = 0x80139214u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 10u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 10, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        c.RA = 0x8013922Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 14u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 16u, c.S5);
        c.RA = 0x80139244u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Code 13 entries name SP+576 (mode 2), SP+416 (mode 1) and SP+464 (mode 0). Code 3
        // entries then name SP+416 (mode 1) and SP+440 (mode 0).
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 880u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 13u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80139260u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 832u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 13u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x8013927Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 848u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 13u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 13, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x80139298u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 832u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 3, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        t_0 = 0u;
        c.A3 = 1u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x801392B4u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_addr = c.SP + 840u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        t_0 = 0u;
        c.A1 = 3u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 3, c.A1, 0u);
        c.A2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.A3 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x801392D0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // Final entry: code 2 with A2 = SP+416 (from slot 832) and fifth argument SP+488 (from
        // slot 856), mode 2.
        t_addr = c.SP + 832u;
        c.A2 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t_addr, c.A2);
        t_addr = c.SP + 856u;
        c.T0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        t_0 = 0u;
        c.A1 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, 0u);
        t_0 = 0u;
        c.A3 = 2u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0u);
        memory.WriteU32(c.SP + 16u, c.T0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(8, c.SP + 16u, c.T0);
        c.RA = 0x801392ECu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014DF08(c, m);
        // A0 = 0x800DF3F0 (0x800E0000 − 3088) and A1 = 0xFFFFFFFF, which is −1 as a signed word,
        // for func_80134DA4.
        c.A0 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        t_1 = c.A0;
        c.A0 = c.A0 - 3088u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -3088, c.A0, t_1);
        c.A1 = 4294967295u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
        c.RA = 0x801392FCu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80134DA4(c, m);
        // A1 = 0x800DF400, 16 bytes past the address passed just before. The shared object goes in
        // A0 to func_8014E0E4.
        c.A1 = 0x800E0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        t_2 = c.A1;
        c.A1 = c.A1 - 3072u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -3072, c.A1, t_2);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x8013930Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_8014E0E4(c, m);
        // Second indirect call, through the pointer at 0x801CB790 (4 bytes after the first global
        // pointer). It uses that object's table pointer at +8 instead of +200, and reads the
        // offset and target from +16 and +20 as before.
        c.V1 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        t_addr = c.V1 - 18544u;
        c.V1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t_addr, c.V1);
        t_addr = c.V1 + 8u;
        c.V0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_addr, c.V0);
        t_addr = c.V0 + 16u;
        c.A0 = memory.ReadU16(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lh(4, t_addr, c.A0);
        // A1 = 5 is set between the table reads. The sign-extension steps that follow touch only
        // A0 and V0, so A1 still holds 5 at the call.
        t_1 = 0u;
        c.A1 = 5u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 5, c.A1, 0u);
        t_addr = c.V0 + 20u;
        c.V0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t_addr, c.V0);
        t_2 = c.A0;
        c.A0 = c.A0 << 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t_2);
        t_3 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t_3);
        t_4 = c.V1;
        t_5 = c.A0;
        c.A0 = t_4 + t_5;
        if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, t_4, t_5);
        c.RA = 0x8013933Cu;
        // Indirect call with A0 = adjusted object pointer and A1 = 5.
        Dispatcher.Call(c, m, c.V0);
        c.RA = 0x80139344u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_80156CF0's result goes straight to func_80140F74 as its argument.
        func_80156CF0(c, m);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x8013934Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140F74(c, m);
        // DecodeBlockPair pairs each trio object with one saved value: SP+88 with the value at
        // 784, SP+168 with 792, and SP+248 with 800.
        t_addr = c.SP + 808u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_addr = c.SP + 784u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.RA = 0x8013935Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DecodeBlockPair(c, m);
        t_addr = c.SP + 816u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_addr = c.SP + 792u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.RA = 0x8013936Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DecodeBlockPair(c, m);
        t_addr = c.SP + 824u;
        c.A0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t_addr, c.A0);
        t_addr = c.SP + 800u;
        c.A1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
        c.RA = 0x8013937Cu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        DecodeBlockPair(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80139384u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_8014E4AC's result is kept in S3 until the end and becomes this routine's return
        // value. S3's earlier pointer to SP+608 is no longer needed.
        func_8014E4AC(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.S3 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 2, c.S3);
        c.RA = 0x80139390u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // GetFlags gets the shared object, loaded into A0 before S3 was written. A nonzero V0
        // enters the scaling and write-back block, and zero skips straight to the closing calls.
        GetFlags(c, m);
        if (c.V0 != 0u)
        {
            // S2 = (value at SP+800) × 7, computed as (x << 3) − x. Example: 2 gives 16 − 2 = 14.
            // Like the guest arithmetic, it wraps modulo 2^32.
            t_addr = c.SP + 800u;
            c.T0 = memory.ReadU32(t_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
            t_5 = c.T0;
            c.V0 = c.T0 << 3;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 8, 3, c.V0, t_5);
            t_6 = c.V0;
            t_0 = c.T0;
            c.S2 = t_6 - t_0;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(18, 2, 8, c.S2, t_6, t_0);
            c.RA = 0x801393ACu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_80140FE4's result in S1 is the divisor for every quotient below. When it is 0,
            // each quotient is replaced by 0 and no division is done.
            func_80140FE4(c, m);
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            if (c.S1 != 0)
            {
                // V0 = S2 × 7, again as (x << 3) − x, which equals (value at 800) × 49. Example:
                // 14 × 7 = 98. The result is then multiplied by the value at SP+792.
                t_7 = c.S2;
                c.V0 = c.S2 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 3, c.V0, t_7);
                t_addr = c.SP + 792u;
                c.T0 = memory.ReadU32(t_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
                t_0 = c.V0;
                t_4 = c.S2;
                c.V0 = t_0 - t_4;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 18, c.V0, t_0, t_4);
                t_5 = c.T0;
                t_6 = c.V0;
                // Signed 32×32 multiply: LO takes the low word and HI the high word of the 64-bit
                // product. Only LO is read, so large products wrap. Example: 100 × 98 gives LO =
                // 9800, HI = 0.
                c.LO = (uint)((int)t_5 * (int)t_6);
                c.HI = (uint)(((long)(int)t_5 * (long)(int)t_6) >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 2, c.HI, c.LO, t_5, t_6, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                t_7 = c.V0;
                t_0 = c.S1;
                // Emulates the MIPS signed divide. A zero divisor leaves LO and HI unchanged. The
                // case 0x80000000 ÷ −1 yields LO = 0x80000000, HI = 0, which keeps C# from
                // throwing OverflowException on int.MinValue / −1.
                if (t_0 != 0)
                {
                    if (t_7 == 0x80000000u && t_0 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        // C# truncates toward zero as the guest does. Example: 9800 ÷ 50 gives LO
                        // = 196, HI = 0, and −9801 ÷ 50 gives LO = −196, HI = −1.
                        c.LO = (uint)((int)t_7 / (int)t_0);
                        c.HI = (uint)((int)t_7 % (int)t_0);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, t_7, t_0, true);
                // Reproduces the guest's trap checks. Bios.Break runs for a zero divisor, or for a
                // −1 divisor when the dividend in V0 is 0x80000000. Inside this branch S1 is
                // nonzero, so only the second check can fire. At ends as 0x80000000 on both paths.
                if (c.S1 == 0) { Bios.Break(c, m); }
                c.At = 4294967295u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.S1 != c.At)
                {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V0 == c.At) { Bios.Break(c, m); }
                }
                // A0 = the quotient, the argument for func_80156CFC. Example: 9800 ÷ 50 = 196.
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            }
            else
            {
                // Divisor of 0: func_80156CFC receives 0.
                t_7 = c.S2;
                c.V0 = c.S2 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 18, 3, c.V0, t_7);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
            c.RA = 0x80139410u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80156CFC(c, m);
            // The three values read at the start are handed back to 0x8017626C. S0 is reloaded
            // with that address because it held the shared object. SP+792 goes to func_801402DC,
            // SP+784 to func_801402D0, and SP+800 to func_801402C4.
            t_addr = c.SP + 792u;
            c.A1 = memory.ReadU32(t_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
            c.S0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            t_addr = c.S0;
            c.S0 = c.S0 + 25196u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 25196, c.S0, t_addr);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80139424u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801402DC(c, m);
            t_addr = c.SP + 784u;
            c.A1 = memory.ReadU32(t_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x80139430u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801402D0(c, m);
            t_addr = c.SP + 800u;
            c.A1 = memory.ReadU32(t_addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, t_addr, c.A1);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8013943Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801402C4(c, m);
            // With a nonzero divisor, two more quotients use the multiplier S0 = S2 × 7 = (value
            // at 800) × 49. First, (value at 784) × S0 ÷ S1 goes to func_80140F14. Then (value at
            // 792) × S0 ÷ S1 is left in A0 for the func_80140F74 call after the branch.
            if (c.S1 != 0)
            {
                // Example: 800 holds 2, so S2 = 14 and S0 = 98. If 784 holds 30 and S1 = 50, the
                // first quotient is 2940 ÷ 50 = 58, and the remainder 40 in HI is not used.
                t_6 = c.S2;
                c.S0 = c.S2 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 3, c.S0, t_6);
                t_addr = c.SP + 784u;
                c.T0 = memory.ReadU32(t_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
                t_0 = c.S0;
                t_5 = c.S2;
                c.S0 = t_0 - t_5;
                if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 16, 18, c.S0, t_0, t_5);
                t_4 = c.T0;
                t_7 = c.S0;
                // Same multiply emulation as above, with the value from SP+784 and the multiplier
                // in S0.
                c.LO = (uint)((int)t_4 * (int)t_7);
                c.HI = (uint)(((long)(int)t_4 * (long)(int)t_7) >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 16, c.HI, c.LO, t_4, t_7, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                t_6 = c.V0;
                t_0 = c.S1;
                if (t_0 != 0)
                {
                    if (t_6 == 0x80000000u && t_0 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)t_6 / (int)t_0);
                        c.HI = (uint)((int)t_6 % (int)t_0);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, t_6, t_0, true);
                if (c.S1 == 0) { Bios.Break(c, m); }
                c.At = 4294967295u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.S1 != c.At)
                {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V0 == c.At) { Bios.Break(c, m); }
                }
                // A0 = the first quotient, the argument for func_80140F14.
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
                c.RA = 0x80139490u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80140F14(c, m);
                // S0 is a saved register, so the multiplier survives the call. It is reused with
                // the value at SP+792, the same formula that produced func_80156CFC's argument.
                t_addr = c.SP + 792u;
                c.T0 = memory.ReadU32(t_addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, t_addr, c.T0);
                t_7 = c.T0;
                t_5 = c.S0;
                // Example: 792 holds 100 and S0 = 98, giving LO = 9800. Divided by 50, the result
                // is 196.
                c.LO = (uint)((int)t_7 * (int)t_5);
                c.HI = (uint)(((long)(int)t_7 * (long)(int)t_5) >> 32);
                if (Pgxp.CpuTracking) PgxpCpu.Mult(8, 16, c.HI, c.LO, t_7, t_5, true);
                c.V0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(2, c.V0, c.LO);
                t_0 = c.V0;
                t_1 = c.S1;
                if (t_1 != 0)
                {
                    if (t_0 == 0x80000000u && t_1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)t_0 / (int)t_1);
                        c.HI = (uint)((int)t_0 % (int)t_1);
                    }
                }
                if (Pgxp.CpuTracking) PgxpCpu.Div(2, 17, c.HI, c.LO, t_0, t_1, true);
                if (c.S1 == 0) { Bios.Break(c, m); }
                c.At = 4294967295u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(1, c.At);
                if (c.S1 != c.At)
                {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                }
                else
                {
                    c.At = 2147483648u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    if (c.V0 == c.At) { Bios.Break(c, m); }
                }
                // This quotient stays in A0 and becomes func_80140F74's argument after the
                // if/else.
                c.A0 = c.LO;
                if (Pgxp.CpuTracking) PgxpCpu.Mflo(4, c.A0, c.LO);
            }
            else
            {
                // Divisor of 0: func_80140F14 receives 0, and A0 is zeroed again after the call
                // because the callee may change it. This leaves func_80140F74 with 0 too.
                t_6 = c.S2;
                c.S0 = c.S2 << 3;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 18, 3, c.S0, t_6);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.RA = 0x801394E4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80140F14(c, m);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            }
            // Reached from both branches with A0 already set, to either the second quotient or 0.
            c.RA = 0x801394F0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80140F74(c, m);
        }
        // Runs whether or not GetFlags was nonzero, and func_80140F74 gets 0. In the flagged path,
        // this makes a second call, after the one with the quotient.
        c.A0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
        c.RA = 0x801394F8u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140F74(c, m);
        c.RA = 0x80139500u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_80140F64's result is held in S0 across the next three calls and passed to
        // func_80140F14 last. As a result, func_80140F14's final argument is that value, not the
        // one from func_80156CF0.
        func_80140F64(c, m);
        c.S0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
        c.RA = 0x80139508u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // func_80156CF0's result is passed straight to func_80140F14, the same pattern used
        // earlier with func_80140F74.
        func_80156CF0(c, m);
        c.A0 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 2, c.A0);
        c.RA = 0x80139510u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140F14(c, m);
        t_0 = 0u;
        // 38 matches the number passed with the global pointer to func_801575F8 at the start.
        c.A0 = 38u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 38, c.A0, 0u);
        c.RA = 0x80139518u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80134E88(c, m);
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.RA = 0x80139520u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_80140F14(c, m);
        // Return value: the func_8014E4AC result kept in S3 since before GetFlags. V0 must be set
        // before S3 is reloaded below, or the caller's S3 would be returned instead.
        c.V0 = c.S3;
        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 19, c.V0);
        // Reloads RA, FP and S0–S7 from the slots written on entry. After this, every callee-saved
        // register holds the caller's value again.
        t_addr = c.SP + 924u;
        c.RA = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t_addr, c.RA);
        t_addr = c.SP + 920u;
        c.FP = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(30, t_addr, c.FP);
        t_addr = c.SP + 916u;
        c.S7 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(23, t_addr, c.S7);
        t_addr = c.SP + 912u;
        c.S6 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(22, t_addr, c.S6);
        t_addr = c.SP + 908u;
        c.S5 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, t_addr, c.S5);
        t_addr = c.SP + 904u;
        c.S4 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, t_addr, c.S4);
        t_addr = c.SP + 900u;
        c.S3 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, t_addr, c.S3);
        t_addr = c.SP + 896u;
        c.S2 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, t_addr, c.S2);
        t_addr = c.SP + 892u;
        c.S1 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t_addr, c.S1);
        t_addr = c.SP + 888u;
        c.S0 = memory.ReadU32(t_addr);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t_addr, c.S0);
        // Releases the 928-byte frame, so SP is back to its value on entry. The local objects
        // built in the frame are not referenced by this routine after this point.
        t_addr = c.SP;
        c.SP = c.SP + 928u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 928, c.SP, t_addr);
    }
}
