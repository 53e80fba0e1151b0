/*
 * Routines that drive CD control calls and a table of 32-byte records, working directly on the
 * registers of a CpuContext and on PSMemory. Arguments arrive in A0–A2, results leave in V0, and
 * RA is set to the resume address before most nested calls. func_800E63EC chains a position
 * conversion, a control command, a read and a sync, and reduces the outcome to a 0/1 flag. CdRead2
 * issues control commands and, when bit 8 of its mode is set, installs func_800E65A0 as the data
 * callback. func_800E65A0 and init_ring_status share the record table whose base pointer is the
 * word at 0x801F0000 + 9476. Register and memory steps are mirrored to PgxpCpu only while
 * Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes three arguments. A1 is converted by CdIntToPos into the frame slot at SP+16, and that
    /// slot is handed to CdControl with command 2. CdRead then gets the original A0 as its first
    /// argument, the original A2 as its second and 128 as its third. CdReadSync(0, 0) follows, and
    /// V0 returns 1 only when that sync left 0 in V0, otherwise 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E63EC(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if m is a different IMemory implementation, so this
        // routine needs the PSMemory backing.
        var sp = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E63ECu);
        {
            // Frame of 40 bytes: SP+16 is the scratch slot, SP+24 holds S0, SP+28 S1 and SP+32 RA.
            // All three saved registers are restored before the frame is released.
            uint b = c.SP; c.SP = c.SP - 40u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-40, c.SP, b);
        }
        // S1 and S0 carry the first and third arguments across the calls that reuse the argument
        // registers. Saving them first lets the caller keep its own S0/S1 values.
        sp.WriteU32(c.SP + 28u, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 28u, c.S1);
        { c.S1 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 4, c.S1); }
        { c.A0 = c.A1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 5, c.A0); }
        {
            uint b = c.SP; c.A1 = c.SP + 16u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, (short)16, c.A1, b);
        }
        sp.WriteU32(c.SP + 24u, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        sp.WriteU32(c.SP + 32u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 32u, c.RA);
        { c.S0 = c.A2; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 6, c.S0); }
        // RA is set to the address just past this call site, so a callee that saves and returns
        // through RA sees the value it expects.
        c.RA = 0x800E6410u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        CdIntToPos(c, m);
        {
            uint b = 0u; c.A0 = 2u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)2, c.A0, b);
        }
        {
            // A1 is rebuilt because the argument registers are not preserved across CdIntToPos;
            // CdControl reads the position from the same slot CdIntToPos filled.
            uint b = c.SP; c.A1 = c.SP + 16u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, (short)16, c.A1, b);
        }
        { c.A2 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2); }
        c.RA = 0x800E6420u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        CdControl(c, m);
        { c.A0 = c.S1; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, c.A0); }
        { c.A1 = c.S0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1); }
        {
            uint b = 0u; c.A2 = 128u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, (ushort)128, c.A2, b);
        }
        c.RA = 0x800E6430u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        CdRead(c, m);
        { c.A0 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0); }
        { c.A1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1); }
        c.RA = 0x800E643Cu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        CdReadSync(c, m);
        {
            // Turns the sync result into a flag with an unsigned compare against 1: 0 becomes 1,
            // while any other value, e.g. 5 or 0xFFFFFFFF, becomes 0.
            uint a = c.V0; c.V0 = c.V0 < 1u ? 1u : 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, a);
        }
        {
            uint b = c.SP + 32u; c.RA = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, b, c.RA);
        }
        {
            uint b = c.SP + 28u; c.S1 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, b, c.S1);
        }
        {
            uint b = c.SP + 24u; c.S0 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, b, c.S0);
        }
        {
            uint b = c.SP; c.SP = c.SP + 40u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)40, c.SP, b);
        }
    }

    /// <summary>
    /// Copies A2 bytes from address A1 to address A0, one byte at a time in ascending address
    /// order. On return A0 and A1 point one past the end of each range, V1 and A2 both hold
    /// 0xFFFFFFFF, and V0 holds the last byte copied. When A2 is 0, nothing is read or written and
    /// only V1 changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E6458(CpuContext c, IMemory m)
    {
        var sp = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E6458u);
        { uint b = c.SP; c.SP = c.SP - 8u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-8, c.SP, b); }
        // A zero count skips the loop, so no address is touched; V1 still becomes 0 - 1 =
        // 0xFFFFFFFF, as on the copying path.
        if (c.A2 == 0u)
        {
            { uint b = c.A2; c.V1 = c.A2 - 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 6, (short)-1, c.V1, b); }
        }
        else
        {
            { uint b = c.A2; c.V1 = c.A2 - 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 6, (short)-1, c.V1, b); }
            // A2 is reused as the stop value. V1 counts down from count - 1, and the loop ends
            // right after the byte copied when V1 wraps to 0xFFFFFFFF. For count 3, V1 goes 2, 1,
            // 0, 0xFFFFFFFF, so three bytes are copied.
            c.A2 = 0xFFFFFFFFu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(6, c.A2);
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E6478u);
                // Polling on each pass gives the interrupt runtime a chance to run during long
                // copies.
                RecompOne.Runtime.Interrupts.Poll(c, m);
                c.V0 = sp.ReadU8(c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                { uint b = c.A1; c.A1 = c.A1 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, (short)1, c.A1, b); }
                { uint b = c.V1; c.V1 = c.V1 - 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, (short)-1, c.V1, b); }
                sp.WriteU8(c.A0, (byte)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A0, c.V0);
                // The exit test comes before the A0 increment, so the increment after the loop is
                // what moves A0 past the final byte, leaving A0 at dest + count.
                if (c.V1 == c.A2) break;
                { uint b = c.A0; c.A0 = c.A0 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)1, c.A0, b); }
            }
            { uint b = c.A0; c.A0 = c.A0 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)1, c.A0, b); }
        }
        { uint b = c.SP; c.SP = c.SP + 8u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)8, c.SP, b); }
    }

    /// <summary>
    /// Loads T2 = 160 and T1 = 23, then hands control to whatever Dispatcher resolves for address
    /// 160. A0–A3 and RA are left as the caller set them, so the target receives the caller's
    /// arguments and return address directly. No stack frame is made.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E648C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E648Cu);
        { c.T2 = 160u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(10, c.T2); }
        { c.T1 = 23u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(9, c.T1); }
        Dispatcher.Call(c, m, c.T2);
    }

    /// <summary>
    /// Same jump through address 160 as func_800E648C, differing only in T1 = 24 instead of 23.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E649C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E649Cu);
        { c.T2 = 160u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(10, c.T2); }
        { c.T1 = 24u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(9, c.T1); }
        Dispatcher.Call(c, m, c.T2);
    }

    /// <summary>
    /// Takes a mode in A0. Its low byte is sent with CdControl command 14; bit 8 decides whether
    /// callbacks are installed, and bit 5 then sets the word at 0x801E0000 + 20940. Command 27 is
    /// issued last on every path. Examples: mode 0x120 sends 0x20, clears the word and installs
    /// both callbacks; mode 0x100 sends 0x00, sets the word to 1 and installs them; mode 0x20 sends
    /// 0x20 and installs nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdRead2(CpuContext c, IMemory m)
    {
        var sp = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E64ACu);
        {
            // Frame of 32 bytes: the one-byte command parameter is at SP+16, S0 at SP+24 and RA at
            // SP+28.
            uint b = c.SP; c.SP = c.SP - 32u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-32, c.SP, b);
        }
        sp.WriteU32(c.SP + 24u, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 24u, c.S0);
        { c.S0 = c.A0; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0); }
        {
            uint b = 0u; c.A0 = 14u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)14, c.A0, b);
        }
        {
            uint b = c.SP; c.A1 = c.SP + 16u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 29, (short)16, c.A1, b);
        }
        { c.A2 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2); }
        sp.WriteU32(c.SP + 28u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 28u, c.RA);
        // Only the low 8 bits of the mode fit in the parameter byte, so bit 8 is tested below but
        // never reaches CdControl. The byte must be stored before the call, since CdControl reads
        // it through A1.
        sp.WriteU8(c.SP + 16u, (byte)c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.SP + 16u, c.S0);
        c.RA = 0x800E64D0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        CdControl(c, m);
        {
            uint a = c.S0; c.V0 = c.S0 & 256u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 16, (ushort)256, c.V0, a);
        }
        // With bit 8 clear, no flag or callback is set and control goes straight to command 27.
        if (c.V0 == 0u)
        {
            {
                uint a = c.S0; c.V0 = c.S0 & 32u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 16, (ushort)32, c.V0, a);
            }
        }
        else
        {
            {
                uint a = c.S0; c.V0 = c.S0 & 32u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(2, 16, (ushort)32, c.V0, a);
            }
            // With bit 5 clear, the word at 0x801E0000 + 20940 is set to 1; with bit 5 set, it is
            // cleared. V0 is 1 on both paths.
            if (c.V0 == 0u)
            {
                { uint b = 0u; c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, b); }
                c.At = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                sp.WriteU32(c.At + 20940u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At + 20940u, c.V0);
            }
            else
            {
                { uint b = 0u; c.V0 = 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, b); }
                c.At = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                sp.WriteU32(c.At + 20940u, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At + 20940u, 0u);
            }
            // A0 = 0x800E0000 + 26016 = 0x800E65A0, the entry address of func_800E65A0, which is
            // registered as the data callback.
            c.A0 = 0x800E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
                uint b = c.A0; c.A0 = c.A0 + 26016u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)26016, c.A0, b);
            }
            c.RA = 0x800E650Cu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            CdDataCallback(c, m);
            // A0 = 0x800E0000 + 26736 = 0x800E6870, the address passed to CdReadyCallback.
            c.A0 = 0x800E0000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            {
                uint b = c.A0; c.A0 = c.A0 + 26736u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)26736, c.A0, b);
            }
            c.RA = 0x800E651Cu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            CdReadyCallback(c, m);
        }
        { uint b = 0u; c.A0 = 27u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, (ushort)27, c.A0, b); }
        { c.A1 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1); }
        { c.A2 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2); }
        c.RA = 0x800E652Cu;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        // Command 27 with no parameter runs whichever branch was taken; V0 on return is whatever
        // CdControl left there.
        CdControl(c, m);
        {
            uint b = c.SP + 28u; c.RA = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, b, c.RA);
        }
        {
            uint b = c.SP + 24u; c.S0 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, b, c.S0);
        }
        {
            uint b = c.SP; c.SP = c.SP + 32u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)32, c.SP, b);
        }
    }

    /// <summary>
    /// Hands the call straight to LibCdStream.StClearRing with the caller's registers as its
    /// arguments; no frame or trace entry is made here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StClearRing(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCdStream.StClearRing(c, m);
    }

    /// <summary>
    /// Reads index i from the word at 0x801F0000 + 844 and the table base from 0x801F0000 + 9476,
    /// then stores the halfword 2 at base + i * 32. Next it copies the word at 0x801F0000 + 840
    /// into the index and calls the routine whose address is at 0x801E0000 + 20948, if that word is
    /// nonzero. Finally it clears the word at 0x801F0000 - 24476, which is 0x801EA064. CdRead2
    /// registers this routine through CdDataCallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E65A0(CpuContext c, IMemory m)
    {
        var sp = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E65A0u);
        c.V0 = 0x801F0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        {
            uint b = c.V0 + 844u; c.V0 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, b, c.V0);
        }
        c.V1 = 0x801F0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
        {
            uint b = c.V1 + 9476u; c.V1 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, b, c.V1);
        }
        {
            uint b = c.SP; c.SP = c.SP - 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-24, c.SP, b);
        }
        sp.WriteU32(c.SP + 16u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        {
            // Records are 32 bytes apart, the same stride init_ring_status uses; e.g. i = 3 with
            // base 0x80100000 gives 0x80100060.
            uint a = c.V0; c.V0 = c.V0 << 5;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, a);
        }
        {
            uint a = c.V0, b = c.V1;
            c.V0 = a + b;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, a, b);
        }
        { uint b = 0u; c.V1 = 2u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, (ushort)2, c.V1, b); }
        // The halfword lands in the first word of the record, the word init_ring_status sets to 0.
        sp.WriteU16(c.V0, (ushort)c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh(3, c.V0, c.V1);
        c.V0 = 0x801F0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        {
            uint b = c.V0 + 840u; c.V0 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, b, c.V0);
        }
        c.V1 = 0x801E0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
        {
            uint b = c.V1 + 20948u; c.V1 = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, b, c.V1);
        }
        c.At = 0x801F0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // The index is replaced before the callback runs, so the callback sees the new value.
        sp.WriteU32(c.At + 844u, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At + 844u, c.V0);
        // A zero pointer means no callback. Otherwise RA is set to the address after the call, and
        // Dispatcher resolves the stored address with A0–A3 passed through unchanged.
        if (c.V1 != 0u)
        {
            c.RA = 0x800E65F0u;
            Dispatcher.Call(c, m, c.V1);
        }
        c.At = 0x801F0000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        // This store happens whether or not the callback ran.
        sp.WriteU32(c.At - 24476u, 0u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 24476u, 0u);
        {
            uint b = c.SP + 16u; c.RA = sp.ReadU32(b);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, b, c.RA);
        }
        {
            uint b = c.SP; c.SP = c.SP + 24u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)24, c.SP, b);
        }
    }

    /// <summary>
    /// Forwards directly to LibCdStream.StSetStream, with no frame or trace entry here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StSetStream(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCdStream.StSetStream(c, m);
    }

    /// <summary>
    /// Forwards directly to LibCdStream.StFreeRing, with no frame or trace entry here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StFreeRing(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCdStream.StFreeRing(c, m);
    }

    /// <summary>
    /// Clears the first word of A1 consecutive 32-byte records, starting at index A0, in the table
    /// whose base is the word at 0x801F0000 + 9476. For example, A0 = 2 and A1 = 3 zero base+64,
    /// base+96 and base+128. The remaining bytes of each record are left as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void init_ring_status(CpuContext c, IMemory m)
    {
        var sp = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800E674Cu);
        {
            uint b = c.SP; c.SP = c.SP - 8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-8, c.SP, b);
        }
        // A count of 0 skips the loop entirely, because the do-while below would otherwise write
        // once before testing.
        if (c.A1 == 0u)
        {
            c.A2 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
        }
        else
        {
            c.A2 = 0u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
            // Do-while loop
            do
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800E6758u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                {
                    uint a = c.A2, b = c.A0;
                    c.V0 = a + b;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 6, 4, c.V0, a, b);
                }
                { uint b = c.A2; c.A2 = c.A2 + 1u; if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(6, 6, (short)1, c.A2, b); }
                // The base pointer is reloaded on every pass rather than kept in a register, so a
                // change to it between passes applies to the remaining records.
                c.V1 = 0x801F0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                {
                    uint b = c.V1 + 9476u; c.V1 = sp.ReadU32(b);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, b, c.V1);
                }
                {
                    uint a = c.V0; c.V0 = c.V0 << 5;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 5, c.V0, a);
                }
                {
                    uint a = c.V0, b = c.V1;
                    c.V0 = a + b;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 3, c.V0, a, b);
                }
                sp.WriteU32(c.V0, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V0, 0u);
                {
                    // An unsigned compare of the already incremented counter against the count
                    // ends the loop after exactly A1 writes.
                    uint a = c.A2, b = c.A1;
                    c.V0 = a < b ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltu(2, 6, 5, c.V0, a, b);
                }
            } while (c.V0 != 0u);
        }
        {
            uint b = c.SP; c.SP = c.SP + 8u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)8, c.SP, b);
        }
    }
}
