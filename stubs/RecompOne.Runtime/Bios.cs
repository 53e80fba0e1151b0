// Stand-in for the console's BIOS kernel (RecompOne.Runtime.Bios): the A0h/B0h/C0h functions the
// recompiled code calls (by vector and the function number in T1), the two syscalls it makes and the
// break trap. Library functions compute on guest RAM as the documented BIOS functions do; device
// ones act on the stand-in devices. Written from the callers and the console's public documentation.
using System;
using System.Collections.Generic;
using System.Text;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Bios;

public static class Bios
{
    /// <summary>Where GetC0Table's table lies in kernel RAM, and the handler slot its entry 6 names.</summary>
    public const uint C0Table = 0x0000_0674, ExceptionSlot = 0x0000_0C80;

    static uint randSeed, strtokNext, nextEvent;
    static readonly uint[] padBuffers = new uint[2];
    /// <summary>Open events by handle: class, spec, mode, handler, enabled, delivered.</summary>
    static readonly Dictionary<uint, Event> events = new();

    record struct Event(uint Class, uint Spec, uint Mode, uint Handler, bool Enabled, bool Ready);

    /// <summary>Event mode: deliver by calling the handler (else the event is marked ready).</summary>
    const uint EvMdIntr = 0x1000;
    static readonly HashSet<uint> breaksReported = new();

    public static uint HeapStart { get; private set; }
    public static uint HeapSize { get; private set; }
    public static bool InCriticalSection { get; private set; }
    /// <summary>The setjmp buffer SetCustomExitFromException installed: where interrupts go.</summary>
    public static uint CustomExit { get; private set; }
    /// <summary>What printf has written.</summary>
    public static StringBuilder Output { get; } = new();

    public static void Init(IMemory m)
    {
        randSeed = 0;
        strtokNext = 0;
        CustomExit = 0;
        nextEvent = 0;
        events.Clear();
        InCriticalSection = false;
        HeapStart = HeapSize = 0;
        padBuffers[0] = padBuffers[1] = 0;
        m.WriteU32(C0Table + 6 * 4, ExceptionSlot);
    }

    /// <summary>A call to 0xA0, 0xB0 or 0xC0: runs BIOS function T1 of that table.</summary>
    public static void Call(uint vector, CpuContext c, IMemory m)
    {
        uint fn = c.T1 & 0xFF;
        switch (vector << 8 | fn)
        {
            case 0xA00E: c.V0 = (int)c.A0 < 0 ? 0u - c.A0 : c.A0; break;
            case 0xA013: c.V0 = SetJmp(c, m, c.A0); break;
            case 0xA017: c.V0 = (uint)Math.Sign(string.CompareOrdinal(ReadString(m, c.A0), ReadString(m, c.A1))); break;
            case 0xA018: c.V0 = (uint)Math.Sign(string.CompareOrdinal(ReadString(m, c.A0, (int)c.A2), ReadString(m, c.A1, (int)c.A2))); break;
            case 0xA019: c.V0 = StrCpy(m, c.A0, c.A1, int.MaxValue); break;
            case 0xA01A: c.V0 = StrCpy(m, c.A0, c.A1, (int)c.A2); break;
            case 0xA01B: c.V0 = c.A0 == 0 ? 0 : (uint)ReadString(m, c.A0).Length; break;
            case 0xA023: c.V0 = StrTok(m, c.A0, c.A1); break;
            case 0xA02A: c.V0 = MemCpy(m, c.A0, c.A1, (int)c.A2); break;
            case 0xA02B:
                for (uint i = 0; i < c.A2; i++) m.WriteU8(c.A0 + i, (byte)c.A1);
                c.V0 = c.A0;
                break;
            case 0xA02E: c.V0 = MemChr(m, c.A0, (byte)c.A1, (int)c.A2); break;
            case 0xA02F:
                randSeed = randSeed * 0x41C6_4E6D + 0x3039;
                c.V0 = randSeed >> 16 & 0x7FFF;
                break;
            case 0xA030: randSeed = c.A0; break;
            case 0xA039: HeapStart = c.A0; HeapSize = c.A1; break;
            case 0xA03F: c.V0 = Printf(c, m); break;
            case 0xA044: break;                                              // FlushCache: no cache here
            case 0xA049: m.WriteU32(0x1F80_1810, c.A0); break;                // GPU_cw: a GP0 word
            case 0xA072: break;                                              // CdRemove
            case 0xB007: Deliver(c, m, c.A0, c.A1); break;                   // DeliverEvent
            case 0xB008:                                                     // OpenEvent
                c.V0 = 0xF100_0000 | nextEvent++;
                events[c.V0] = new Event(c.A0, c.A1, c.A2, c.A3, false, false);
                break;
            case 0xB009: events.Remove(c.A0); c.V0 = 1; break;               // CloseEvent
            case 0xB00A:                                                     // WaitEvent
                c.V0 = events.TryGetValue(c.A0, out var e) && e.Enabled ? 1u : 0u;
                if (c.V0 == 1) events[c.A0] = e with { Ready = false };
                break;
            case 0xB00C: Enable(c.A0, true); c.V0 = 1; break;                // EnableEvent
            case 0xB00D: Enable(c.A0, false); c.V0 = 1; break;               // DisableEvent
            case 0xB00B:                                                     // TestEvent
                c.V0 = events.TryGetValue(c.A0, out var t) && t.Ready ? 1u : 0u;
                if (c.V0 == 1) events[c.A0] = t with { Ready = false };
                break;
            case 0xB012: padBuffers[0] = c.A0; padBuffers[1] = c.A2; c.V0 = 1; break; // InitPAD
            case 0xB013: NoButtons(m); break;                                // StartPAD
            case 0xB014: break;                                              // StopPAD
            case 0xB017: break;                                              // ReturnFromException
            case 0xB018: CustomExit = 0; break;                              // SetDefaultExitFromException
            case 0xB019: CustomExit = c.A0; break;                           // SetCustomExitFromException
            case 0xB038:                                                     // exit
                throw new InvalidOperationException($"The program called exit({(int)c.A0}) from RA 0x{c.RA:X8}.");
            case 0xB03F: Console.WriteLine(ReadString(m, c.A0)); break;      // puts
            // Memory cards and their files: no card is inserted. A card request ends in the card
            // event's timeout (class 0xF4000001, spec 0x0100), and a file call finds nothing.
            case 0xA070: case 0xB04A: case 0xB04B: case 0xB04C: c.V0 = 1; break;  // _bu_init, Init/Start/StopCard
            case 0xA0AB: case 0xA0AC: case 0xB04E: case 0xB050:                  // _card_info/_load/_write, _new_card
                Deliver(c, m, 0xF400_0001, 0x0100);
                c.V0 = 1;
                break;
            case 0xB032: case 0xB034: case 0xB035: case 0xB036: c.V0 = 0xFFFF_FFFF; break; // open/read/write/close
            case 0xB041: case 0xB042: case 0xB043: case 0xB045: c.V0 = 0; break;  // format, firstfile, nextfile, delete
            case 0xB056: c.V0 = C0Table; break;                              // GetC0Table
            case 0xB05B: break;                                              // ChangeClearPad
            case 0xC00A: c.V0 = 1; break;                                    // ChangeClearRCnt: old flag
            default:
                throw new NotSupportedException($"BIOS function {vector:X2}h:{fn:X2}h is not provided (called from RA 0x{c.RA:X8}).");
        }
    }

    /// <summary>SYSCALL: A0 = 1 EnterCriticalSection (V0 = 1 if interrupts were on), 2 ExitCriticalSection.</summary>
    public static void Syscall(CpuContext c, IMemory m)
    {
        switch (c.A0)
        {
            case 1:
                c.V0 = InCriticalSection ? 0u : 1u;
                InCriticalSection = true;
                break;
            case 2:
                InCriticalSection = false;
                break;
        }
    }

    /// <summary>BREAK: the kernel reports the trap (once per place) and execution carries on.</summary>
    public static void Break(CpuContext c, IMemory m)
    {
        uint at = ExecutionTrace.LastBlock;
        if (breaksReported.Add(at))
            Console.Error.WriteLine($"BIOS: break trap in the code at 0x{at:X8} (function 0x{ExecutionTrace.LastFunction:X8}); continuing.");
    }

    /// <summary>The zero-ended string at an address in guest memory.</summary>
    internal static string ReadString(IMemory m, uint address)
    {
        var sb = new StringBuilder();
        for (byte b; (b = m.ReadU8(address)) != 0; address++) sb.Append((char)b);
        return sb.ToString();
    }

    static string ReadString(IMemory m, uint address, int max)
    {
        var s = ReadString(m, address);
        return s.Length > max ? s[..max] : s;
    }

    static uint StrCpy(IMemory m, uint dst, uint src, int max)
    {
        if (dst == 0 || src == 0) return 0;
        int i = 0;
        for (byte b = 1; i < max && b != 0; i++) m.WriteU8(dst + (uint)i, b = m.ReadU8(src + (uint)i));
        for (; max != int.MaxValue && i < max; i++) m.WriteU8(dst + (uint)i, 0);
        return dst;
    }

    /// <summary>setjmp: ra, sp, fp, s0-s7 and gp into the buffer; 0.</summary>
    static uint SetJmp(CpuContext c, IMemory m, uint buffer)
    {
        m.WriteU32(buffer, c.RA);
        m.WriteU32(buffer + 4, c.SP);
        m.WriteU32(buffer + 8, c.FP);
        for (int i = 0; i < 8; i++) m.WriteU32(buffer + 12 + (uint)i * 4, c[16 + i]);
        m.WriteU32(buffer + 44, c.GP);
        return 0;
    }

    /// <summary>Delivers an event: each enabled one of that class and spec runs its handler (EvMdINTR)
    /// or is marked ready for WaitEvent/TestEvent.</summary>
    static void Deliver(CpuContext c, IMemory m, uint cls, uint spec)
    {
        foreach (uint handle in new List<uint>(events.Keys))
        {
            var e = events[handle];
            if (e.Class != cls || e.Spec != spec || !e.Enabled) continue;
            if (e.Mode == EvMdIntr && e.Handler != 0) Interrupts.RunHandler(c, m, e.Handler, 0, 0);
            else events[handle] = e with { Ready = true };
        }
    }

    /// <summary>The kernel's root-counter events for interrupt bits: VBlank (bit 0) is counter 3,
    /// bits 4-6 counters 0-2 (class 0xF2000000 + n, spec EvSpINT 2).</summary>
    public static void RootCounterEvents(CpuContext c, IMemory m, uint irq)
    {
        if ((irq & 1) != 0) Deliver(c, m, 0xF200_0003, 2);
        for (uint n = 0; n < 3; n++)
            if ((irq & 1u << (int)(4 + n)) != 0) Deliver(c, m, 0xF200_0000 + n, 2);
    }

    static void Enable(uint handle, bool on)
    {
        if (events.TryGetValue(handle, out var e)) events[handle] = e with { Enabled = on };
    }

    /// <summary>The pad buffers StartPAD keeps filled: a digital pad with no button pressed (active low).</summary>
    static void NoButtons(IMemory m)
    {
        foreach (uint buffer in padBuffers)
        {
            if (buffer == 0) continue;
            m.WriteU8(buffer, 0x00);
            m.WriteU8(buffer + 1, 0x41);
            m.WriteU8(buffer + 2, 0xFF);
            m.WriteU8(buffer + 3, 0xFF);
        }
    }

    static uint MemCpy(IMemory m, uint dst, uint src, int n)
    {
        if (dst == 0 || n <= 0) return dst == 0 ? 0 : dst;
        for (int i = 0; i < n; i++) m.WriteU8(dst + (uint)i, m.ReadU8(src + (uint)i));
        return dst;
    }

    static uint MemChr(IMemory m, uint src, byte value, int n)
    {
        if (src == 0) return 0;
        for (int i = 0; i < n; i++)
            if (m.ReadU8(src + (uint)i) == value) return src + (uint)i;
        return 0;
    }

    /// <summary>strtok: the next token of str (or of the string left over when str is 0), ended in place.</summary>
    static uint StrTok(IMemory m, uint str, uint delims)
    {
        string set = ReadString(m, delims);
        uint p = str != 0 ? str : strtokNext;
        if (p == 0) return 0;
        while (m.ReadU8(p) != 0 && set.IndexOf((char)m.ReadU8(p)) >= 0) p++;
        if (m.ReadU8(p) == 0) { strtokNext = 0; return 0; }
        uint start = p;
        while (m.ReadU8(p) != 0 && set.IndexOf((char)m.ReadU8(p)) < 0) p++;
        if (m.ReadU8(p) == 0) strtokNext = 0;
        else { m.WriteU8(p, 0); strtokNext = p + 1; }
        return start;
    }

    /// <summary>printf: the format at A0 with arguments from A1-A3 and then the stack; returns the length.</summary>
    static uint Printf(CpuContext c, IMemory m)
    {
        string s = Format(c, m);
        Output.Append(s);
        Console.Write(s);
        return (uint)s.Length;
    }

    /// <summary>The text printf makes of the format at A0 and the arguments from A1-A3 and then the stack.</summary>
    public static string Format(CpuContext c, IMemory m)
    {
        string format = ReadString(m, c.A0);
        int next = 1;
        uint Arg()
        {
            int k = next++;
            return k switch { 1 => c.A1, 2 => c.A2, 3 => c.A3, _ => m.ReadU32(c.SP + (uint)(4 * k)) };
        }
        var sb = new StringBuilder();
        for (int i = 0; i < format.Length; i++)
        {
            if (format[i] != '%' || i + 1 >= format.Length) { sb.Append(format[i]); continue; }
            int j = i + 1;
            bool left = false, zero = false;
            for (; j < format.Length && (format[j] == '-' || format[j] == '0'); j++)
                if (format[j] == '-') left = true; else zero = true;
            int width = 0;
            for (; j < format.Length && char.IsDigit(format[j]); j++) width = width * 10 + format[j] - '0';
            while (j < format.Length && (format[j] == 'l' || format[j] == 'h')) j++;
            if (j >= format.Length) break;
            string text = format[j] switch
            {
                'd' or 'i' => ((int)Arg()).ToString(),
                'u' => Arg().ToString(),
                'x' => Arg().ToString("x"),
                'X' => Arg().ToString("X"),
                'p' => Arg().ToString("x8"),
                'o' => Convert.ToString(Arg(), 8),
                'c' => ((char)(byte)Arg()).ToString(),
                's' => ReadString(m, Arg()),
                _ => format[j].ToString(),
            };
            char pad = zero && !left && format[j] != 's' ? '0' : ' ';
            if (text.Length < width)
                text = left ? text.PadRight(width) : pad == '0' && text.StartsWith('-') ? "-" + text[1..].PadLeft(width - 1, '0') : text.PadLeft(width, pad);
            sb.Append(text);
            i = j;
        }
        return sb.ToString();
    }
}
