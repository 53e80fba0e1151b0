/*
 * Maintains a record passed in A0. It holds a list of up to 45 word-sized pointers at offsets 4
 * through 180, a signed count at offset 0xB8 (184) where -1 marks the list as empty, and three
 * more words at 188, 192 and 196. func_800FE3B8 fills sixteen words at 0x80173844 with -1, clears
 * every list slot and resets that header. func_800FE434, reached through the wrapper
 * func_800FE414, calls SpuSetNoiseVoice for each of 24 voice bits, resets the header without
 * clearing slots, and then makes an indirect call selected through the pointer at offset 0xC8.
 * func_800FE4D0 (conditionally) and func_800FE560 (always) append the entry in A1, turning a count
 * of -1 into 0 before using it as an index.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

#pragma warning disable CS8981
#pragma warning disable CS9080

namespace Recompiled;

public static partial class Jet_Moto_main
{
    // 0x800FE3B8: func_800FE3B8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE3B8(CpuContext c, IMemory m)
    {
        // Clears the record at A0 and a 16-word global table; on return V1 holds 45 and V0 holds
        // -1.
        var _ = (PSMemory)m; // Memory
        ExecutionTrace.Enter(0x800FE3B8u);
        c.V1 = 0;
        // Each Pgxp call mirrors the preceding register or memory operation into the tracking
        // state, and only does so when CPU tracking is enabled.
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        // addiu a2, zero, -1
        c.A2 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(6, c.A2);
        // lui a1, 0x8017
        c.A1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        // addiu a1, a1, 0x3844
        { var _prev = c.A1; c.A1 = c.A1 + 0x3844u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x3844), c.A1, _prev); }
        // Writes -1 to sixteen consecutive words. V1 counts 1 to 16 and the loop exits as soon as
        // it reaches 16, so the last store lands at 0x80173844 + 15*4 = 0x80173880.
        while (true) {
            ExecutionTrace.Block(0x800FE3C8u);
            // Polling in each pass lets pending interrupts be serviced while the loop runs.
            Interrupts.Poll(c, m);
            m.WriteU32(c.A1, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A1, c.A2);
            var _prev = c.V1; c.V1 = c.V1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x0001), c.V1, _prev);
            var _srcSlti = c.V1; c.V0 = ((int)c.V1 < 16) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)0x0010), c.V0, _srcSlti);
            if (c.V0 == 0) break;
            var _prevStride = c.A1; c.A1 = c.A1 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x0004), c.A1, _prevStride);
        }
        { var _prev = c.A1; c.A1 = c.A1 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x0004), c.A1, _prev); }
        c.V1 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        // The extra step A1 took past the table is discarded here, because A1 is reloaded from the
        // record pointer for the second loop.
        c.A1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
        // Clears the 45 list slots. The store goes to A1+4, so with A1 starting at A0 the first
        // slot is A0+4 and the 45th is A0+4+44*4 = A0+180.
        do {
            ExecutionTrace.Block(0x800FE3E4u);
            Interrupts.Poll(c, m);
            m.WriteU32((c.A1) + 0x4u, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (c.A1) + 0x4u, 0u);
            { var _prev = c.V1; c.V1 = c.V1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)0x0001), c.V1, _prev); }
            { var _srcX = c.V1; c.V0 = ((int)c.V1 < 45) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, unchecked((short)0x002D), c.V0, _srcX); }
            if (c.V0 == 0) break;
            { var _prev = c.A1; c.A1 = c.A1 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x0004), c.A1, _prev); }
        } while (true);
        { var _prev = c.A1; c.A1 = c.A1 + 4; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0x0004), c.A1, _prev); }
        // v0=0xFFFFFFFF; *(A0+184)=-1
        c.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        // Header reset: a count of -1 marks the list as empty, so the next append in func_800FE4D0
        // or func_800FE560 starts at index 0. The following three words are zeroed.
        m.WriteU32(c.A0+184, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0+184, c.V0);
        m.WriteU32(c.A0+188, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0+188, 0);
        m.WriteU32(c.A0+192, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0+192, 0);
        m.WriteU32(c.A0+196, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0+196, 0);
    }

    // 0x800FE414: func_800FE414
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE414(CpuContext c, IMemory m)
    {
        // Builds a 24-byte frame only to preserve RA around the call, passing A0 through to
        // func_800FE434 unchanged.
        var _ = (PSMemory)m; // Memory
        ExecutionTrace.Enter(0x800FE414u);
        // addiu sp,sp,-24 ; sw ra,16(sp)
        { var _src = c.SP; c.SP = c.SP + unchecked((uint)((int)unchecked((short)0xFFE8))); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE8), c.SP, _src); }
        { var _addr = c.SP + unchecked((uint)((int)0x10)); _.WriteU32(_addr, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, _addr, c.RA); }
        // RA is set to the guest return address so the callee saves and restores the same value
        // the original code would see.
        c.RA = 0x800FE424u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FE434(c, m);
        { var _addr = c.SP + unchecked((uint)((int)0x10)); c.RA = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr, c.RA); }
        { var _src = c.SP; c.SP = c.SP + unchecked((uint)((int)unchecked((short)0x0018))); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0018), c.SP, _src); }
    }

    // 0x800FE434: func_800FE434
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE434(CpuContext c, IMemory m)
    {
        // S0, S1, S2 and RA are saved at SP+0x10 to SP+0x1C because the record pointer, the loop
        // index and the constant 1 must survive the calls below. They are restored at the end.
        var _ = (PSMemory)m; // Memory
        ExecutionTrace.Enter(0x800FE434u);
        // Prologue
        { var _src = c.SP; c.SP = c.SP + unchecked((uint)((int)unchecked((short)0xFFE0))); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0), c.SP, _src); }
        { var _addr = c.SP + unchecked((uint)((int)0x14)); _.WriteU32(_addr, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, _addr, c.S1); }
        // The record pointer is kept in S1 because A0 is overwritten with 0 before each
        // SpuSetNoiseVoice call.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        { var _addr = c.SP + unchecked((uint)((int)0x10)); _.WriteU32(_addr, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, _addr, c.S0); }
        c.S0 = 0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        { var _addr = c.SP + unchecked((uint)((int)0x18)); _.WriteU32(_addr, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, _addr, c.S2); }
        { var _prev = 0u; c.S2 = 0+0x0001; if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, unchecked((ushort)0x0001), c.S2, _prev); }
        { var _addr = c.SP + unchecked((uint)((int)0x1C)); _.WriteU32(_addr, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, _addr, c.RA); }
        // Calls SpuSetNoiseVoice(0, 1 << i) for i = 0 to 23, one voice bit at a time. For example,
        // on the fourth pass S0 = 3 and A1 = 1 << 3 = 0x8. The loop ends when S0 reaches 24.
        do {
            ExecutionTrace.Block(0x800FE454u);
            Interrupts.Poll(c, m);
            c.A0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            { var _cnt = c.S0; var _src = c.S2; c.A1 = _src << (int)((uint)_cnt & 31); if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 18, (int)((uint)_cnt & 31), c.A1, _src); }
            c.RA = 0x800FE460u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SpuSetNoiseVoice(c, m); // jal SpuSetNoiseVoice
            { var _prev = c.S0; c.S0 = c.S0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0x0001), c.S0, _prev); }
            var _srcSlti = c.S0; c.V0 = ((int)c.S0 < 24) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, unchecked((short)0x0018), c.V0, _srcSlti);
        } while (c.V0 != 0);
        // func_800FEC7C and then func_800FD470 run with whatever argument registers remain; the
        // record pointer stays in S1 throughout.
        c.RA = 0x800FE478u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FEC7C(c, m); // jal func_800FEC7C
        c.RA = 0x800FE480u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800FD470(c, m); // jal func_800FD470
        { var _addr = c.S1 + unchecked((uint)((int)0xC8)); c.V1 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
        { var _addr = c.V1 + unchecked((uint)((int)0x18)); c.A0 = _.ReadU16(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _addr, c.A0); }
        // V1 now holds the word at S1+0xC8 and A0 the halfword at offset 0x18 of the table it
        // points to. The header is reset as in func_800FE3B8, but the 45 slots are left as they
        // are.
        c.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        m.WriteU32(c.S1+184, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S1+184, c.V0);
        m.WriteU32(c.S1+188, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1+188, 0);
        m.WriteU32(c.S1+192, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1+192, 0);
        m.WriteU32(c.S1+196, 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1+196, 0);
        { var _addr = c.V1 + unchecked((uint)((int)0x1C)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        { var _src = c.A0; c.A0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, _src); }
        { var _src = c.A0; c.A0 = (uint)((int)c.A0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, _src); }
        { var _srcX = c.S1; var _srcY = c.A0; c.A0 = _srcX + _srcY; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, _srcX, _srcY); }
        // The call target is the word at offset 0x1C of the same table. A0 is S1 plus the
        // halfword, sign-extended by the shift pair. For example, 0xFFF8 gives -8 and A0 = S1 - 8,
        // while 0x0010 gives S1 + 16.
        c.RA = 0x800FE4B4u;
        Dispatcher.Call(c, m, c.V0); // jalr v0
        { var _addr = c.SP + unchecked((uint)((int)0x1C)); c.RA = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr, c.RA); }
        { var _addr = c.SP + unchecked((uint)((int)0x18)); c.S2 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _addr, c.S2); }
        { var _addr = c.SP + unchecked((uint)((int)0x14)); c.S1 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _addr, c.S1); }
        { var _addr = c.SP + unchecked((uint)((int)0x10)); c.S0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _addr, c.S0); }
        { var _src = c.SP; c.SP = c.SP + unchecked((uint)((int)0x0020)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0x0020), c.SP, _src); }
    }

    // 0x800FE4D0: func_800FE4D0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE4D0(CpuContext c, IMemory m)
    {
        // Appends the entry in A1 to the record in A0, but only when the word at 0x801D0000 -
        // 0x4AF4 is not below (unsigned compare) the entry's word at 0x20. Otherwise nothing is
        // written and V0 is left at 0.
        var _ = (PSMemory)m; // Memory
        ExecutionTrace.Enter(0x800FE4D0u);
        { var _addr = c.A1 + unchecked((uint)((int)0x20)); c.V1 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
        // lui v0, 0x801D
        c.V0 = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        // lw v0, -0x4AF4(v0)
        { var _addr = c.V0 - 0x4AF4u; c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        { var _srcX = c.V0; c.V0 = (_srcX < c.V1) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, _srcX, c.V1); }
        { var _prev = c.V0; c.V0 = c.V0 ^ 0x0001; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)0x0001), c.V0, _prev); }
        // sltu gives 1 when the global is below the entry's value, and the xor with 1 inverts
        // that. For example, with the global at 10 and the entry's value at 10, sltu gives 0, V0
        // becomes 1, and the append runs.
        if (c.V0 != 0) {
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V1 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
            c.V0 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // A count of -1, as left by the reset paths, becomes 0 so it can serve as the slot
            // index.
            if (c.V1 == c.V0) {
                m.WriteU32(c.A0+184, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0+184, 0);
            }
            // This path clears offset 12 of the appended entry, whereas func_800FE560 stores 1
            // there.
            m.WriteU32(c.A1+12, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A1+12, 0);
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            { var _src = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _src); }
            { var _srcX = c.V0; var _srcY = c.A0; c.V0 = _srcX + _srcY; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _srcX, _srcY); }
            // The slot address is A0 + count*4 + 4. A count of 0 stores to A0+4; a count of 44
            // stores to A0+180.
            m.WriteU32(c.V0+4, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0+4, c.A1);
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            { var _prev = c.V0; c.V0 = c.V0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x0001), c.V0, _prev); }
            // The count is incremented after the store, so it equals the number of entries held
            // from index 0.
            m.WriteU32(c.A0 + unchecked((uint)((int)0xB8)), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + unchecked((uint)((int)0xB8)), c.V0);
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            { var _srcSlti = c.V0; c.V0 = ((int)c.V0 < 46) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)0x002E), c.V0, _srcSlti); }
            // A new count of 46 or more (signed compare) is stepped back by one, and V0 ends
            // holding that reduced count. Otherwise V0 stays 1 from the compare.
            if (c.V0 == 0) {
                { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                { var _prev = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xFFFF), c.V0, _prev); }
                m.WriteU32(c.A0 + unchecked((uint)((int)0xB8)), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + unchecked((uint)((int)0xB8)), c.V0);
                { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            }
        }
    }

    // 0x800FE560: func_800FE560
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE560(CpuContext c, IMemory m)
    {
        // Same append as func_800FE4D0 but without the global threshold check, and it always
        // writes 1 at offset 12. Both branches load V0 = 1; only the -1 branch also sets the count
        // to 0.
        var _ = (PSMemory)m; // Memory
        ExecutionTrace.Enter(0x800FE560u);
        { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V1 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
        c.V0 = 0xFFFFFFFFu;
        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        if (c.V1 != c.V0) {
            c.V0 = 0+0x0001;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001), c.V0, 0u);
        } else {
            c.V0 = 0+0x0001;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001), c.V0, 0u);
            m.WriteU32(c.A0+184, 0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0+184, 0);
            c.V0 = 0+0x0001;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x0001), c.V0, 0u);
        }
        // Marks the entry at offset 12 with 1 before it is stored in the list.
        m.WriteU32(c.A1+12, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1+12, c.V0);
        { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        { var _src = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _src); }
        { var _srcX = c.V0; var _srcY = c.A0; c.V0 = _srcX + _srcY; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _srcX, _srcY); }
        // Stores A1 in the slot at A0 + count*4 + 4, the same layout func_800FE3B8 clears.
        m.WriteU32(c.V0+4, c.A1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.V0+4, c.A1);
        { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        { var _prev = c.V0; c.V0 = c.V0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0x0001), c.V0, _prev); }
        m.WriteU32(c.A0 + unchecked((uint)((int)0xB8)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + unchecked((uint)((int)0xB8)), c.V0);
        { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        { var _srcSlti = c.V0; c.V0 = ((int)c.V0 < 46) ? 1u : 0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, unchecked((short)0x002E), c.V0, _srcSlti); }
        // As in func_800FE4D0, a count that reaches 46 or more is reduced by one; otherwise V0 is
        // left as 1.
        if (c.V0 == 0) {
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            { var _prev = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)0xFFFF), c.V0, _prev); }
            m.WriteU32(c.A0 + unchecked((uint)((int)0xB8)), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + unchecked((uint)((int)0xB8)), c.V0);
            { var _addr = c.A0 + unchecked((uint)((int)0xB8)); c.V0 = _.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
        }
    }
}
