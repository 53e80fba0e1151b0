/*
 * Run a fixed start-up sequence of calls and a few small argument-forwarding routines, all by
 * working on a CpuContext register set and a PSMemory instead of on C# parameters and locals.
 * Arguments travel in c.A0 to c.A3 and results come back in c.V0, so the order in which registers
 * are set before each call decides what every callee receives. Every method lowers SP to open a
 * stack frame, saves RA (and S0 when it uses S0) there, and puts them back before returning. When
 * Pgxp.CpuTracking is set, each register or memory update is also reported to PgxpCpu, with
 * register numbers such as 29 for SP, 31 for RA, 4 for A0 and 16 for S0.
 */
namespace Recompiled
{
    using System.Runtime.CompilerServices;
    using System.Buffers.Binary;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Dispatch;
    using RecompOne.Runtime.Pgxp;
    using System.Numerics;
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls, in a fixed order, about thirty routines that take no arguments or only constant
        /// ones, plus one indirect call whose target and argument are read from memory through GP.
        /// S0 carries a result from one call to the next and is restored from the frame at the end,
        /// so the caller's S0 and RA come back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011ADA4(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is any other IMemory, so callers must pass
            // a PSMemory.
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011ADA4u);

            uint u0;
            uint u1;
                    uint u2;
            uint u3;
            uint u4;
            // A 24-byte frame: RA goes at SP+20 and the caller's S0 at SP+16, and both are read
            // back from those offsets just before SP is raised again.
            u4 = c.SP;
                    c.SP = (uint)(c.SP - 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, u4); }
                    // Because A0 is cleared here, func_800EC258 is entered with A0 = 0.
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    mem.WriteU32((uint)(c.SP + 20), c.RA);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20, c.RA); }
                    mem.WriteU32((uint)(c.SP + 16), c.S0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
                    // Before each direct call RA is loaded with a constant, so a callee that saves
                    // or reads RA sees that value rather than this method's own return address,
                    // which is already saved in the frame.
                    c.RA = 0x8011ADB8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EC258(c, m);
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    c.RA = 0x8011ADC0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // SetDispMask is called with A0 = 0 here and again with A0 = 1 near the end,
                    // so every call made in between runs with the earlier value.
                    SetDispMask(c, m);
                    c.RA = 0x8011ADC8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    ResetCallback(c, m);
                    c.RA = 0x8011ADD0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8011AEE8(c, m);
                    c.RA = 0x8011ADD8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D09C(c, m);
                    // The result of func_8014D09C is parked in S0 because func_8014D0AC overwrites
                    // V0; both results are then passed together as A0 and A1 to func_800EDF9C.
                    c.S0 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 2, c.S0); }
                    c.RA = 0x8011ADE0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D0AC(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                    c.RA = 0x8011ADEC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EDF9C(c, m);
                    c.RA = 0x8011ADF4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014BBCC(c, m);
                    c.RA = 0x8011ADFC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014BC40(c, m);
                    c.RA = 0x8011AE04;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EFB18(c, m);
                    c.RA = 0x8011AE0C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FEC20(c, m);
                    c.RA = 0x8011AE14;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FD428(c, m);
                    c.RA = 0x8011AE1C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F06BC(c, m);
                    c.RA = 0x8011AE24;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F76A4(c, m);
                    c.RA = 0x8011AE2C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8011D0C0(c, m);
                    // Loads the word at GP+884 and passes it as A0 to func_80156EC8, so this
                    // depends on GP already pointing at the right data area.
                    u0 = (uint)(c.GP + 884);
                    c.A0 = mem.ReadU32((uint)(u0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(4, u0, c.A0); }
                    c.RA = 0x8011AE38;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_80156EC8(c, m);
                    // Follows two pointers: V1 is the word at GP+888, and V0 is the word at V1+8,
                    // which points to a record holding a 16-bit value at +8 and a call address at
                    // +12.
                    u1 = (uint)(c.GP + 888);
                    c.V1 = mem.ReadU32((uint)(u1));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(3, u1, c.V1); }
                    u2 = (uint)(c.V1 + 8);
                    c.V0 = mem.ReadU32((uint)(u2));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, u2, c.V0); }
                    u3 = (uint)(c.V0 + 8);
                    c.A0 = mem.ReadU16((uint)(u3));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lh(4, u3, c.A0); }
                    u4 = (uint)(c.V0 + 12);
                    c.V0 = mem.ReadU32((uint)(u4));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(2, u4, c.V0); }
                    uint u5;
                    u5 = c.A0;
                    // The left shift by 16 followed by an arithmetic right shift by 16
                    // sign-extends the halfword. For example, 0xFFF8 becomes 0xFFF80000 and then
                    // 0xFFFFFFF8, which is -8, so A0 ends up as V1 - 8; a value such as 0x0010
                    // stays +16.
                    c.A0 = (uint)(c.A0 << 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sll(4, 4, 16, c.A0, u5); }
                    uint u6;
                    u6 = c.A0;
                    c.A0 = (uint)(((int)c.A0) >> 16);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sra(4, 4, 16, c.A0, u6); }
                    uint u7;
                    uint u8;
                    u7 = c.V1;
                    u8 = c.A0;
                    // The argument for the indirect call is the GP+888 pointer moved by that
                    // signed offset, and the target address is the word read from offset +12.
                    c.A0 = (uint)(c.V1 + c.A0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Add(4, 3, 4, c.A0, u7, u8); }
                    c.RA = 0x8011AE60;
                    // Dispatcher.Call resolves the target from the runtime value in V0 instead of
                    // a fixed method name, so the routine run here depends on what is stored in
                    // memory at that moment.
                    Dispatcher.Call(c, m, c.V0);
                    c.RA = 0x8011AE68;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014C794(c, m);
                    c.RA = 0x8011AE70;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_80144DEC(c, m);
                    c.RA = 0x8011AE78;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D4AC(c, m);
                    // func_8014D5BC is called twice, first with A0 = 0 and then with A0 = 1;
                    // func_8014D7A0 then receives A0 = 0 and A1 = 1.
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    c.RA = 0x8011AE80;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D5BC(c, m);
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)(1), c.A0, 0u); }
                    c.RA = 0x8011AE88;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D5BC(c, m);
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    c.A1 = 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)(1), c.A1, 0u); }
                    c.RA = 0x8011AE94;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D7A0(c, m);
                    c.A0 = 1u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)(1), c.A0, 0u); }
                    c.RA = 0x8011AE9C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    SetDispMask(c, m);
                    c.RA = 0x8011AEA4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // These three calls also occur in func_8011AF68, but there func_800FB870 runs
                    // last instead of first.
                    func_800FB870(c, m);
                    c.RA = 0x8011AEAC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FB260(c, m);
                    c.RA = 0x8011AEB4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F9058(c, m);
                    c.RA = 0x8011AEBC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8010BF4C(c, m);
                    // A0 is set to the constant 16000 with an Ori from register zero, which gives
                    // exactly that value with no sign extension.
                    c.A0 = 16000u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Ori(4, 0, (ushort)(16000), c.A0, 0u); }
                    c.RA = 0x8011AEC4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8010C04C(c, m);
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    c.RA = 0x8011AECC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8010A80C(c, m);
                    c.RA = 0x8011AED4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8014D0BC(c, m);
                    uint u9;
                    u9 = (uint)(c.SP + 20);
                    // RA and S0 come back from the same offsets where they were saved, before SP
                    // is raised by 24, so the caller sees both registers as they were when it made
                    // the call.
                    c.RA = mem.ReadU32((uint)(u9));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, u9, c.RA); }
                    uint u10;
                    u10 = (uint)(c.SP + 16);
                    c.S0 = mem.ReadU32((uint)(u10));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, u10, c.S0); }
                    uint u11;
                    u11 = c.SP;
                    c.SP = (uint)(c.SP + 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, u11); }
                } // func_8011ADA4
        
        /// <summary>
        /// Runs a short fixed setup chain: func_800E748C and SetGraphDebug, each with A0 = 0, then
        /// InitGeom, func_800F01E4 and func_800EF81C. It saves only RA, at SP+16 in a 24-byte
        /// frame, because it keeps no value of its own across the calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011AEE8(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011AEE8u);

            uint u0;
            uint u1;
                    uint u4;
            u4 = c.SP;
                    c.SP = (uint)(c.SP - 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, u4); }
                    mem.WriteU32((uint)(c.SP + 16), c.RA);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16, c.RA); }
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    c.RA = 0x8011AEF8;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800E748C(c, m);
                    c.A0 = 0u;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 0, c.A0); }
                    c.RA = 0x8011AF00;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    SetGraphDebug(c, m);
                    c.RA = 0x8011AF08;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    InitGeom(c, m);
                    c.RA = 0x8011AF10;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F01E4(c, m);
                    c.RA = 0x8011AF18;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800EF81C(c, m);
                    u0 = (uint)(c.SP + 16);
                    c.RA = mem.ReadU32((uint)(u0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, u0, c.RA); }
                    u1 = c.SP;
                    c.SP = (uint)(c.SP + 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, u1); }
                } // func_8011AEE8
        
        /// <summary>
        /// Shifts its incoming arguments along by one register and puts the constant address
        /// 0x80176694 (0x80170000 + 26260) first before calling func_801209F4. For example, if it
        /// is called with A0..A3 = a, b, c, d, the callee gets A0 = 0x80176694, A1 = a, A2 = b and
        /// A3 = c, with d stored at SP+16, the slot a fifth argument uses under the MIPS o32
        /// convention that these registers follow. V0, V1 and T0 hold the incoming values because
        /// A0 to A2 are overwritten before they are copied. The frame is 32 bytes, with RA at
        /// SP+24.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011AF28(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011AF28u);

                    uint u7;
            u7 = c.SP;
                    c.SP = (uint)(c.SP - 32);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, u7); }
                    c.V0 = c.A0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(2, 4, c.V0); }
                    c.V1 = c.A1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(3, 5, c.V1); }
                    c.T0 = c.A2;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(8, 6, c.T0); }
                    c.A0 = 0x80170000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(4, c.A0); }
                    uint u11;
                    u11 = c.A0;
                    c.A0 = (uint)(c.A0 + 26260);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(4, 4, (short)26260, c.A0, u11); }
                    c.A1 = c.V0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(5, 2, c.A1); }
                    c.A2 = c.V1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(6, 3, c.A2); }
                    // The incoming A3 has to be stored before A3 is overwritten with the third
                    // argument a few lines later; in the other order, d would be lost.
                    mem.WriteU32((uint)(c.SP + 16), c.A3);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(7, c.SP + 16, c.A3); }
                    mem.WriteU32((uint)(c.SP + 24), c.RA);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 24, c.RA); }
                    c.A3 = c.T0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(7, 8, c.A3); }
                    c.RA = 0x8011AF58;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_801209F4(c, m);
                    uint u12;
                    u12 = (uint)(c.SP + 24);
                    c.RA = mem.ReadU32((uint)(u12));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, u12, c.RA); }
                    uint u13;
                    u13 = c.SP;
                    c.SP = (uint)(c.SP + 32);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, u13); }
                } // func_8011AF28
        
        /// <summary>
        /// Keeps its single argument in S0 while it runs a fixed chain of calls, then passes it as
        /// A0 to func_80132F0C together with a constant address in A1, and finishes by calling
        /// func_8011B0B0. The caller's S0 is saved at SP+16 and RA at SP+20 in a 24-byte frame, and
        /// both are restored before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011AF68(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011AF68u);

                    uint u8;
            u8 = c.SP;
                    c.SP = (uint)(c.SP - 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, u8); }
                    mem.WriteU32((uint)(c.SP + 16), c.S0);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(16, c.SP + 16, c.S0); }
                    mem.WriteU32((uint)(c.SP + 20), c.RA);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 20, c.RA); }
                    // S0 is used to hold the argument because the calls that follow may change A0;
                    // this is why S0 was saved first.
                    c.S0 = c.A0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(16, 4, c.S0); }
                    c.RA = 0x8011AF7C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FB260(c, m);
                    c.RA = 0x8011AF84;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800F9058(c, m);
                    c.RA = 0x8011AF8C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_800FB870(c, m);
                    c.RA = 0x8011AF94;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8010BFB8(c, m);
                    c.RA = 0x8011AF9C;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8012F3A8(c, m);
                    c.RA = 0x8011AFA4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    ClearStatusFlag(c, m);
                    c.A1 = 0x80120000;
                    if (Pgxp.CpuTracking) { PgxpCpu.Lui(5, c.A1); }
                    uint u9;
                    u9 = c.A1;
                    // 0x80120000 - 20696 gives 0x8011AF28, the same address func_8011AF28 passes
                    // to ExecutionTrace.Enter, so A1 carries that method's address into
                    // func_80132F0C.
                    c.A1 = (uint)(c.A1 - 20696);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(5, 5, (short)(-20696), c.A1, u9); }
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 16, c.A0); }
                    c.RA = 0x8011AFB4;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_80132F0C(c, m);
                    c.RA = 0x8011AFBC;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    func_8011B0B0(c, m);
                    uint u10;
                    u10 = (uint)(c.SP + 20);
                    c.RA = mem.ReadU32((uint)(u10));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, u10, c.RA); }
                    uint u11;
                    u11 = (uint)(c.SP + 16);
                    // The caller's S0 is restored last, after the argument stored in it has served
                    // its purpose in the call to func_80132F0C.
                    c.S0 = mem.ReadU32((uint)(u11));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(16, u11, c.S0); }
                    uint u12;
                    u12 = c.SP;
                    c.SP = (uint)(c.SP + 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, u12); }
                } // func_8011AF68
        
        /// <summary>
        /// Forwards its second argument as the first argument of func_8014D87C: A1 is copied into
        /// A0, and A1 through A3 are passed on as they are. It saves and restores only RA, at SP+16
        /// in a 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011AFD0(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011AFD0u);

            uint u0;
            uint u1;
                    uint u2;
            u2 = c.SP;
                    c.SP = (uint)(c.SP - 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, u2); }
                    mem.WriteU32((uint)(c.SP + 16), c.RA);
                    if (Pgxp.CpuTracking) { PgxpCpu.Sw(31, c.SP + 16, c.RA); }
                    c.A0 = c.A1;
                    if (Pgxp.CpuTracking) { PgxpCpu.Move(4, 5, c.A0); }
                    c.RA = 0x8011AFE0;
                    if (Pgxp.CpuTracking) { PgxpCpu.Const(31, c.RA); }
                    // Whatever func_8014D87C leaves in V0 is not changed afterwards, so the caller
                    // receives it as this method's result.
                    func_8014D87C(c, m);
                    u0 = (uint)(c.SP + 16);
                    c.RA = mem.ReadU32((uint)(u0));
                    if (Pgxp.CpuTracking) { PgxpCpu.Lw(31, u0, c.RA); }
                    u1 = c.SP;
                    c.SP = (uint)(c.SP + 24);
                    if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, u1); }
                } // func_8011AFD0
        
    }
    
}
