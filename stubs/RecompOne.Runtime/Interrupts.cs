// Stand-in for the runtime's interrupt delivery (RecompOne.Runtime.Interrupts): an emulated clock
// that each Poll advances, raising VBlank 60 times a second of it, and the completions that the
// stand-in devices schedule (CD, DMA). Each runs the handler the game installed, as an interrupt
// would: between two blocks of the running code, with every register saved and restored around it.
// The kernel's part (root-counter events) runs first, then the game's exit: its setjmp point, resumed.
using System;
using System.Collections.Generic;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime;

public static class Interrupts
{
    public const long CpuClock = 33_868_800;
    public const long CyclesPerPoll = 64;
    public const long CyclesPerVBlank = CpuClock / 60;
    /// <summary>Interrupt status and mask registers; bit 0 is VBlank.</summary>
    public const uint IStat = 0x1F80_1070, IMask = 0x1F80_1074;

    static readonly List<(long due, Action<CpuContext, IMemory> run)> pending = new();
    static bool inHandler;

    public static long Cycles { get; private set; }
    public static long VBlanks { get; private set; }

    /// <summary>Runs an action from Poll once delay cycles of the clock have passed.</summary>
    public static void Schedule(long delay, Action<CpuContext, IMemory> action) => pending.Add((Cycles + delay, action));

    public static void Poll(CpuContext c, IMemory m)
    {
        long before = Cycles;
        Cycles += CyclesPerPoll;
        uint irq = 0;
        if (Cycles >= (VBlanks + 1) * CyclesPerVBlank)
        {
            VBlanks++;
            irq = 1;
        }
        if (m is PSMemory ps)
        {
            irq |= Devices.TimerInterrupts(ps, before, Cycles);
            if (irq != 0)
            {
                ps.SetIoWord(IStat, ps.IoWord(IStat) | irq);
                if (!inHandler && !Bios.Bios.InCriticalSection) Bios.Bios.RootCounterEvents(c, m, irq);
                RaiseException(c, m);
            }
        }
        if (inHandler || pending.Count == 0) return;
        for (int i = 0; i < pending.Count; i++)
        {
            if (pending[i].due > Cycles) continue;
            var run = pending[i].run;
            pending.RemoveAt(i--);
            run(c, m);
        }
    }

    /// <summary>Advances the clock to the next VBlank (what VSync(0) waits for).</summary>
    public static void WaitVBlank(CpuContext c, IMemory m)
    {
        long target = VBlanks + 1;
        while (VBlanks < target) Poll(c, m);
    }

    /// <summary>Takes the interrupt exception: when an enabled interrupt is pending and the game has
    /// installed its handler (the kernel's custom exit), the handler runs.</summary>
    static void RaiseException(CpuContext c, IMemory m)
    {
        uint exit = Bios.Bios.CustomExit;
        if (inHandler || exit == 0 || Bios.Bios.InCriticalSection || (m.ReadU32(IStat) & m.ReadU32(IMask)) == 0) return;
        // The exit is a setjmp buffer: ra, sp, fp, s0-s7, gp.
        var saved = Save(c);
        inHandler = true;
        try
        {
            c.SP = m.ReadU32(exit + 4);
            c.FP = m.ReadU32(exit + 8);
            for (int i = 0; i < 8; i++) c[16 + i] = m.ReadU32(exit + 12 + (uint)i * 4);
            c.GP = m.ReadU32(exit + 44);
            c.RA = 0;
            c.V0 = 1;                                  // setjmp returns 1 at the exit
            Dispatcher.Call(c, m, m.ReadU32(exit));
        }
        finally
        {
            inHandler = false;
            Restore(c, saved);
        }
    }

    /// <summary>Calls a game callback (A0, A1 as given) as an interrupt would, leaving the running
    /// code's registers as they were.</summary>
    public static void RunHandler(CpuContext c, IMemory m, uint function, uint a0, uint a1)
    {
        var saved = Save(c);
        bool was = inHandler;
        inHandler = true;
        try
        {
            c.A0 = a0;
            c.A1 = a1;
            c.RA = 0;
            Dispatcher.Call(c, m, function);
        }
        finally
        {
            inHandler = was;
            Restore(c, saved);
        }
    }

    static uint[] Save(CpuContext c)
    {
        var r = new uint[34];
        for (int i = 1; i < 32; i++) r[i] = c[i];
        r[32] = c.HI;
        r[33] = c.LO;
        return r;
    }

    static void Restore(CpuContext c, uint[] r)
    {
        for (int i = 1; i < 32; i++) c[i] = r[i];
        c.HI = r[32];
        c.LO = r[33];
    }
}
