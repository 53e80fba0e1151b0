/*
 * Runs the CD library entry points on the shared CpuContext registers and guest memory. Most of
 * them hand the call straight to LibCd. Three are translated routines that run here instead.
 * CdSetDebug swaps a word in guest memory. CdComstr and CdIntstr look up a word in a table by
 * code. Arguments arrive in A0, results leave in V0, and each step can also be reported to PgxpCpu
 * when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Sdk;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Each forwarder passes the same context and memory to LibCd, so registers and memory change
    /// exactly as LibCd changes them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdReset(CpuContext c, IMemory m)
    { 
        LibCd.CdReset(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdFlush(CpuContext c, IMemory m)
    { 
        LibCd.CdFlush(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdSetDebug(CpuContext c, IMemory m)
    {
        // The cast needs the IMemory to be a PSMemory; any other implementation throws
        // InvalidCastException here.
        PSMemory memory = (PSMemory) m;
        
        ExecutionTrace.Enter(0x800E3114u);
        c.V0 = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            // The PgxpCpu calls name registers by number (1 for At, 2 for V0, 4 for A0) and get
            // the values just computed, so they must follow the register write they describe.
            PgxpCpu.Lui(2, c.V0);
        }
        // 0x80170000 - 0x48A0 gives the fixed word at 0x8016B760.
        uint levelAddress = c.V0 - 0x48A0u;
        // The old word goes to V0 before the store below, so the caller gets the previous value
        // back.
        c.V0 = memory.ReadU32(levelAddress);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lw(2, levelAddress, c.V0);
        }
        c.At = 0x80170000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(1, c.At);
        }
        // A0 goes into the same word, so the new value replaces the one just returned.
        memory.WriteU32(c.At - 0x48A0u, c.A0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(4, c.At - 0x48A0u, c.A0);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdComstr(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory) m;
        
        ExecutionTrace.Enter(0x800E312Cu);
        // The unmasked A0 is kept only so PGXP tracking sees the source value of the AND.
        uint code = c.A0;
        // Only the low byte is used as the code: A0 = 0x105 becomes 5.
        c.A0 &= 0xFFu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Andi(4, 4, (ushort)0xFF, c.A0, code);
        }
        uint masked = c.A0;
        // The unsigned compare accepts codes 0 to 27, since the table has 28 entries.
        c.V0 = c.A0 < 28u ? 1u : 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sltiu(2, 4, (ushort)28, c.V0, masked);
        }
        bool inRange = c.V0 != 0;
        // The shift is done before the branch and turns the code into a byte offset into a table
        // of 4-byte words. On the out-of-range path V0 is overwritten later.
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 4, 2, c.V0, masked);
        }
        if (inRange)
        {
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint tableBase = c.At;
            // The table starts at 0x80170000 - 0x4888 = 0x8016B778.
            c.At -= 0x4888u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(1, 1, (short)(-0x4888), c.At, tableBase);
            }
            uint table = c.At;
            uint offset = c.V0;
            // For code 5 the offset is 20, so the word is read from 0x8016B78C.
            c.At = table + offset;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 1, 2, c.At, table, offset);
            }
            uint entry = c.At;
            c.V0 = memory.ReadU32(entry);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, entry, c.V0);
            }
            // The return skips the fallback, so an in-range code never gets the fixed value.
            return;
        }
        // Codes 28 to 255 all get the same fixed value, 0x800E0000 - 0x1F8C = 0x800DE074.
        c.V0 = 0x800E0000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint fallbackBase = c.V0;
        c.V0 -= 0x1F8Cu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(2, 2, (short)(-0x1F8C), c.V0, fallbackBase);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdIntstr(CpuContext c, IMemory m)
    {
        PSMemory memory = (PSMemory) m;
        
        ExecutionTrace.Enter(0x800E3164u);
        uint code = c.A0;
        c.A0 &= 0xFFu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Andi(4, 4, (ushort)0xFF, c.A0, code);
        }
        uint masked = c.A0;
        // This routine has the same shape as CdComstr, but it accepts only codes 0 to 6.
        c.V0 = c.A0 < 7u ? 1u : 0u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sltiu(2, 4, (ushort)7, c.V0, masked);
        }
        bool inRange = c.V0 != 0;
        c.V0 = c.A0 << 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sll(2, 4, 2, c.V0, masked);
        }
        if (inRange)
        {
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lui(1, c.At);
            }
            uint tableBase = c.At;
            // This table starts at 0x80170000 - 0x4808 = 0x8016B7F8. For code 3 the word is read
            // from 0x8016B804.
            c.At -= 0x4808u;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Addi(1, 1, (short)(-0x4808), c.At, tableBase);
            }
            uint table = c.At;
            uint offset = c.V0;
            c.At = table + offset;
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Add(1, 1, 2, c.At, table, offset);
            }
            uint entry = c.At;
            c.V0 = memory.ReadU32(entry);
            if (Pgxp.CpuTracking)
            {
                PgxpCpu.Lw(2, entry, c.V0);
            }
            return;
        }
        // The fallback is the same as in CdComstr: every code from 7 up gives 0x800DE074 in V0.
        c.V0 = 0x800E0000u;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        uint fallbackBase = c.V0;
        c.V0 -= 0x1F8Cu;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(2, 2, (short)(-0x1F8C), c.V0, fallbackBase);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdSync(CpuContext c, IMemory m)
    { 
        LibCd.CdSync(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdReady(CpuContext c, IMemory m)
    { 
        LibCd.CdReady(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdSyncCallback(CpuContext c, IMemory m)
    { 
        LibCd.CdSyncCallback(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdReadyCallback(CpuContext c, IMemory m)
    { 
        LibCd.CdReadyCallback(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdReadCallback(CpuContext c, IMemory m)
    { 
        LibCd.CdReadCallback(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdControl(CpuContext c, IMemory m)
    { 
        LibCd.CdControl(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdControlF(CpuContext c, IMemory m)
    { 
        LibCd.CdControlF(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdControlB(CpuContext c, IMemory m)
    { 
        LibCd.CdControlB(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdMix(CpuContext c, IMemory m)
    { 
        LibCd.CdMix(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdGetSector(CpuContext c, IMemory m)
    { 
        LibCd.CdGetSector(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdDataCallback(CpuContext c, IMemory m)
    { 
        LibCd.CdDataCallback(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdDataSync(CpuContext c, IMemory m)
    { 
        LibCd.CdDataSync(c, m);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdReadSync(CpuContext c, IMemory m)
    { 
        LibCd.CdReadSync(c, m);
    }
    
    /// <summary>
    /// As with the other forwarders, all arguments and results go through the registers in c and
    /// through guest memory m.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public static void CdRead(CpuContext c, IMemory m)
    { 
        LibCd.CdRead(c, m);
    }
}
