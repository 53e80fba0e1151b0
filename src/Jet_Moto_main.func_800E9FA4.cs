/*
 * Five routines run against the emulated CPU state. Each one takes its arguments from the
 * CpuContext registers, works on memory through PSMemory, and leaves any result in V0. Every
 * routine logs its entry with ExecutionTrace.Enter, and each register or memory step is mirrored
 * to PgxpCpu when Pgxp.CpuTracking is on. The routines are a status check over two pointer words,
 * a byte fill loop, a stub that passes control to the dispatcher, an id selector bounded by a
 * limit word, and a loader that calls LoadClut, LoadTPage and func_800EAB88. SetDumpFnt reads the
 * word at 0x8016BE40 as its upper limit, and FntLoad writes 0 to that same word.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Returns a code from 0 to 4 in V0 and chooses it from A0 bit 3 (value 8) and from words read
    /// through the pointers stored at 0x8016BC74 and 0x8016BC70. The cast to PSMemory throws if m
    /// is another IMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E9FA4(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800E9FA4u);
        c.V1 = 0x10000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        // The pointer word at 0x8016BC74 is read again on each later path instead of being kept in
        // V0.
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint ea = (uint)((int)c.V0 + unchecked((short)(0xBC74))); c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
        { uint orig_v1 = c.V1; c.V1 = c.V1 | 0x7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort)(0x7u)), c.V1, orig_v1); }
        // This write of 0x10000007 through the pointer at 0x8016BC74 happens on every path, before
        // anything is read back.
        ps.WriteU32(c.V0, c.V1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0, c.V1);
        // A1 holds the pointer read from 0x8016BC70 for the rest of the method, and the path where
        // the low bits are not 2 stores through it.
        c.A1 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        { uint ea = (uint)((int)c.A1 + unchecked((short)(0xBC70))); c.A1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, ea, c.A1); }
        // Keeps only the low 24 bits of the word read through the pointer at 0x8016BC70. The
        // branch below depends on whether those bits equal exactly 2.
        c.V1 = 0x00FF0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
        { uint ea = (uint)c.A1; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
        { uint orig_v1 = c.V1; c.V1 = c.V1 | 0xFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort)(0xFFFFu)), c.V1, orig_v1); }
        { uint orig_v0 = c.V0; c.V0 = c.V0 & c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, orig_v0, c.V1); }
        // Example: the word 0xAB000002 masks to 0x000002 and skips the block below, going to the
        // A0-only choice. The word 0xAB000003 masks to 3 and enters the block.
        c.V1 = unchecked((uint)((int)0 | 2));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)(2)), c.V1, 0);
        if (c.V0 != c.V1)
        {
            // This path runs when the low 24 bits differ from 2. V1 is built up to 0xE1001000
            // while the word at the 0x8016BC74 target is read and masked.
            c.V1 = 0xE1000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { uint ea = (uint)((int)c.V0 + unchecked((short)(0xBC74))); c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
            { uint ea = (uint)c.V0; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
            { uint orig_v1 = c.V1; c.V1 = c.V1 | 0x1000u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, unchecked((ushort)(0x1000u)), c.V1, orig_v1); }
            { uint ea = (uint)c.V0; c.V0 = c.V0 & 0x3FFFu; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0x3FFFu)), c.V0, ea); }
            { uint orig_v0 = c.V0; c.V0 = c.V0 | c.V1; if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 2, 3, c.V0, orig_v0, c.V1); }
            // Stores (word at the 0x8016BC74 target & 0x3FFF) | 0xE1001000 through the 0x8016BC70
            // pointer. For example, 0x12345 gives 0xE1003345.
            ps.WriteU32(c.A1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
            // Both pointers are read again from memory. V1 keeps the 0x8016BC74 target, which the
            // store of 0x20000504 uses later, and the bit test below uses the word read through
            // that same pointer.
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { uint ea = (uint)((int)c.V0 + unchecked((short)(0xBC70))); c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            { uint ea = (uint)((int)c.V1 + unchecked((short)(0xBC74))); c.V1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
            { uint ea = (uint)c.V0; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
            { uint ea = (uint)c.V1; c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
            { uint orig_v0 = c.V0; c.V0 = c.V0 & 0x1000u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0x1000u)), c.V0, orig_v0); }
            // When bit 12 (0x1000) of the word read back through the 0x8016BC74 pointer is clear,
            // the result is 0, whatever A0 holds.
            if (c.V0 == 0)
            {
                { uint ea = (uint)c.A0; c.V0 = c.A0 & 8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, unchecked((ushort)(8)), c.V0, ea); }
                c.V0 = unchecked((uint)((int)0 | 0));
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                return;
            }
            { uint ea = (uint)c.A0; c.V0 = c.A0 & 8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, unchecked((ushort)(8)), c.V0, ea); }
            // When bit 12 is set but A0 bit 3 is clear, the result is 1 and nothing more is
            // stored. Example: A0 = 0x10 has bit 3 clear, so the result is 1.
            if (c.V0 == 0)
            {
                c.V0 = 0x20000000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                c.V0 = unchecked((uint)((int)0 | 1));
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(1)), c.V0, 0);
                return;
            }
            // Both bits are set, so 0x20000504 goes through the 0x8016BC74 pointer and the result
            // is 2.
            c.V0 = 0x20000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { uint orig_v0 = c.V0; c.V0 = c.V0 | 0x504u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)(0x504u)), c.V0, orig_v0); }
            ps.WriteU32(c.V1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            c.V0 = unchecked((uint)((int)0 | 2));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(2)), c.V0, 0);
            return;
        }
        { uint ea = (uint)c.A0; c.V0 = c.A0 & 8u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 4, unchecked((ushort)(8)), c.V0, ea); }
        // The low 24 bits equal 2 here, so A0 bit 3 alone picks between 4 and 3. Only result 4
        // writes to memory.
        if (c.V0 != 0)
        {
            // A0 becomes 0x09000001 and is written through the pointer read again from 0x8016BC74,
            // so the caller's A0 is not kept on this path.
            c.A0 = 0x09000000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            { uint orig_a0 = c.A0; c.A0 = c.A0 | 0x1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 4, unchecked((ushort)(0x1u)), c.A0, orig_a0); }
            c.V1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            { uint ea = (uint)((int)c.V1 + unchecked((short)(0xBC74))); c.V1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, ea, c.V1); }
            c.V0 = unchecked((uint)((int)0 | 4));
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(4)), c.V0, 0);
            ps.WriteU32(c.V1, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.V1, c.A0);
            return;
        }
        // For result 3, A0 is overwritten with 0x09000000 but not stored, so the write of
        // 0x10000007 is the only store on this path.
        c.A0 = 0x09000000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        c.V0 = unchecked((uint)((int)0 | 3));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(3)), c.V0, 0);
    }

    /// <summary>
    /// Fills A2 bytes, starting at address A0, with the low byte of A1, and leaves A0 one past the
    /// last byte written. V0 counts down from A2 - 1 and the loop stops when it wraps to
    /// 0xFFFFFFFF, so V0 comes back as 0xFFFFFFFF. Example: A0 = 0x80100000, A1 = 0x1FF and A2 = 3
    /// write 0xFF to 0x80100000 through 0x80100002 and return with A0 = 0x80100003.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EA084(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800EA084u);
        { uint orig_sp = c.SP; c.SP = c.SP + unchecked((uint)(-8)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-8)), c.SP, orig_sp); }
        // A count of zero writes nothing, and V0 is still set to A2 - 1, which is 0xFFFFFFFF.
        if (c.A2 == 0)
        {
            { uint ea = (uint)c.A2; c.V0 = c.A2 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 6, unchecked((short)(-1)), c.V0, ea); }
        }
        else
        {
            { uint ea = (uint)c.A2; c.V0 = c.A2 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 6, unchecked((short)(-1)), c.V0, ea); }
            // V1 holds the stop value that the decremented counter is compared against. The count
            // in A2 is treated as unsigned.
            c.V1 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
            while (true)
            {
                ExecutionTrace.Block(0x800EA094u);
                // Interrupts are polled once for each byte, before that byte is stored.
                Interrupts.Poll(c, m);
                { uint ea = (uint)c.A0; ps.WriteU8(ea, (byte)c.A1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(ea, c.A1); }
                { uint orig_v0 = c.V0; c.V0 = c.V0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, orig_v0); }
                // The pointer moves on only when another byte remains. The increment after the
                // loop covers the last byte, so A0 ends at the start address plus A2.
                if (c.V0 == c.V1) break;
                { uint orig_a0 = c.A0; c.A0 = c.A0 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(1)), c.A0, orig_a0); }
            }
            { uint orig_a0 = c.A0; c.A0 = c.A0 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(1)), c.A0, orig_a0); }
        }
        { uint orig_sp = c.SP; c.SP = c.SP + 8u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(8)), c.SP, orig_sp); }
    }

    /// <summary>
    /// Passes control to Dispatcher.Call for address 0xA0 with T1 = 0x2A. A0 to A3 reach it
    /// unchanged from the caller, and this method does not cast m.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EA0B0(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800EA0B0u);
        c.T2 = 0xA0u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
        c.T1 = 0x2Au;
        if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
        Dispatcher.Call(c, m, c.T2);
    }

    /// <summary>
    /// Selects stream A0 only when 0 &lt;= A0 &lt;= the signed word at 0x8016BE40. An out-of-range
    /// id leaves both stored words unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDumpFnt(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800EA0C0u);
        // This signed test rejects any id with bit 31 set, such as 0xFFFFFFFF.
        if ((int)c.A0 < 0) return;
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint ea = (uint)((int)c.V0 + unchecked((short)(0xBE40))); c.V0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ea, c.V0); }
        { uint orig_v0 = c.V0; uint orig_a0 = c.A0; c.V0 = unchecked((uint)((int)c.V0 < (int)c.A0 ? 1 : 0)); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 4, c.V0, orig_v0, orig_a0); }
        // V0 is 1 when the limit is below A0. Example: a limit of 3 accepts ids 0 to 3 and rejects
        // 4, and a limit of 0 accepts only id 0.
        if (c.V0 != 0) return;
        // 0x800F0000 - 22624 = 0x800EA7A0. This value goes into the word at 0x8016BB9C next to the
        // chosen id.
        c.V0 = 0x800F0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        { uint orig_v0 = c.V0; c.V0 = c.V0 + unchecked((uint)(-22624)); if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-22624)), c.V0, orig_v0); }
        // The id goes to 0x8016BE44 and the value computed above goes to 0x8016BB9C. These two
        // stores happen together or not at all.
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ps.WriteU32(unchecked((uint)((int)c.At + (int)unchecked((short)(0xBE44)))), c.A0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, unchecked((uint)((int)c.At + (int)unchecked((short)(0xBE44)))), c.A0);
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ps.WriteU32(unchecked((uint)((int)c.At + (int)unchecked((short)(0xBB9C)))), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, unchecked((uint)((int)c.At + (int)unchecked((short)(0xBB9C)))), c.V0);
    }

    /// <summary>
    /// Takes two values in A0 and A1, saves S0 to S2 and RA in a 48-byte stack frame, then calls
    /// LoadClut, LoadTPage and func_800EAB88 in that order. It keeps the low 16 bits of the first
    /// two results at 0x801D25DC and 0x801D25D8. It also writes 0 to the word at 0x8016BE40, which
    /// SetDumpFnt reads as its upper id limit, so only id 0 passes there afterwards until that word
    /// changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void FntLoad(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800EA100u);
        { uint orig_sp = c.SP; c.SP = c.SP + unchecked((uint)(-48)); if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-48)), c.SP, orig_sp); }
        { uint ea = (uint)(c.SP + 40); ps.WriteU32(ea, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, ea, c.S2); }
        // S2 and S1 keep the first and second arguments across the calls, because A0 and A1 are
        // loaded again for each callee.
        c.S2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
        { uint ea = (uint)(c.SP + 36); ps.WriteU32(ea, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ea, c.S1); }
        c.S1 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
        { uint ea = (uint)(c.SP + 32); ps.WriteU32(ea, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ea, c.S0); }
        // 0x80170000 - 16824 = 0x8016BE48. The data for LoadClut starts here and the data for
        // LoadTPage starts 512 bytes later.
        c.S0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        { uint orig_s0 = c.S0; c.S0 = c.S0 + unchecked((uint)(-16824)); if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-16824)), c.S0, orig_s0); }
        c.A0 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
        c.A1 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 18, c.A1);
        { uint ea = (uint)(c.SP + 44); ps.WriteU32(ea, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ea, c.RA); }
        { uint ea = (uint)c.S1; c.A2 = c.S1 + 128u; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 17, unchecked((short)(128)), c.A2, ea); }
        // RA was already saved at SP+44, so it can be overwritten with the return address for each
        // call, and the saved value is loaded back at the end.
        c.RA = 0x800EA134u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        // LoadClut gets A0 = 0x8016BE48, A1 = the first argument and A2 = the second argument +
        // 128. Example: a second argument of 100 gives A2 = 228.
        LoadClut(c, m);
        { uint orig_s0 = c.S0; c.A0 = c.S0 + 512u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)(512)), c.A0, orig_s0); }
        c.A1 = unchecked((uint)((int)0 | 0));
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.A2 = unchecked((uint)((int)0 | 0));
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // Keeps the low 16 bits of the LoadClut result at 0x801D25DC.
        ps.WriteU16(unchecked((uint)((int)c.At + (int)unchecked((short)(0x25dc)))), unchecked((ushort)(c.V0)));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, unchecked((uint)((int)c.At + (int)unchecked((short)(0x25dc)))), c.V0);
        // The stack words at SP+16, SP+20 and SP+24 hold the second argument, 128 and 32. These
        // are LoadTPage's arguments after the four in A0 to A3, which are 0x8016C048, 0, 0 and the
        // first argument.
        c.V0 = unchecked((uint)((int)0 | 128));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(128)), c.V0, 0);
        { uint ea = (uint)(c.SP + 20); ps.WriteU32(ea, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0); }
        c.V0 = unchecked((uint)((int)0 | 32));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(32)), c.V0, 0);
        c.A3 = c.S2;
        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 18, c.A3);
        { uint ea = (uint)(c.SP + 16); ps.WriteU32(ea, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ea, c.S1); }
        { uint ea = (uint)(c.SP + 24); ps.WriteU32(ea, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ea, c.V0); }
        c.RA = 0x800EA164u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        LoadTPage(c, m);
        // 0x80170000 - 17216 = 0x8016BCC0.
        c.A0 = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        { uint orig_a0 = c.A0; c.A0 = c.A0 + unchecked((uint)(-17216)); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-17216)), c.A0, orig_a0); }
        c.A1 = unchecked((uint)((int)0 | 0));
        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
        c.At = 0x801D0000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // Keeps the low 16 bits of the LoadTPage result at 0x801D25D8.
        ps.WriteU16(unchecked((uint)((int)c.At + (int)unchecked((short)(0x25d8)))), unchecked((ushort)(c.V0)));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, unchecked((uint)((int)c.At + (int)unchecked((short)(0x25d8)))), c.V0);
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        ps.WriteU32(unchecked((uint)((int)c.At + (int)unchecked((short)(0xBE40)))), unchecked((uint)((int)0 | 0)));
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked((uint)((int)c.At + (int)unchecked((short)(0xBE40)))), 0);
        // func_800EAB88 is called with A0 = 0x8016BCC0, A1 = 0 and A2 = 384, after the limit word
        // at 0x8016BE40 has been zeroed.
        c.A2 = unchecked((uint)((int)0 | 384));
        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(384)), c.A2, 0);
        c.RA = 0x800EA188u;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800EAB88(c, m);
        { uint ea = (uint)(c.SP + 44); c.RA = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ea, c.RA); }
        { uint ea = (uint)(c.SP + 40); c.S2 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, ea, c.S2); }
        { uint ea = (uint)(c.SP + 36); c.S1 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ea, c.S1); }
        { uint ea = (uint)(c.SP + 32); c.S0 = ps.ReadU32(ea); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ea, c.S0); }
        { uint orig_sp = c.SP; c.SP = c.SP + 48u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(48)), c.SP, orig_sp); }
    }
}
