// Stand-in for the console's I/O ports (0x1F801000-0x1F802FFF): a register file in which what is
// written reads back, except the bits the code's wait loops read, which read as the hardware's do
// once the work is done: DMA channels idle, the GPU ready, the SPU status following its control
// register, the root counters counting on the emulated clock, and interrupt status acknowledged by
// writing 0 bits. A started OTC DMA (channel 6) builds its ordering table in RAM and a started GPU
// linked-list DMA (channel 2) is walked like DrawOTag. Written from the console's public hardware
// documentation.
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace RecompOne.Runtime;

static class Devices
{
    const uint DmaBase = 0x1F80_1080, DmaEnd = 0x1F80_10F0, GpuStat = 0x1F80_1814, SpuStat = 0x1F80_1DAC,
        SpuControl = 0x1F80_1DA8, TimerBase = 0x1F80_1100, TimerEnd = 0x1F80_1130;
    /// <summary>System clock cycles per horizontal line (timer 1's clock in its hblank mode).</summary>
    const long CyclesPerLine = 2146;
    static readonly long[] timerStart = new long[3];

    public static uint Read(PSMemory m, uint address)
    {
        uint raw = m.IoWord(address);
        if (address >= DmaBase && address < DmaEnd && (address & 0xF) == 8)
            return raw & ~(1u << 24 | 1u << 28);                       // CHCR: transfer done
        if (address == GpuStat)
            return 0x1C00_0000;                                        // ready for commands, VRAM and DMA
        if (address == SpuStat)                                        // SPUSTAT mirrors SPUCNT's low bits
            return (raw & 0xFFFF) | ((m.IoWord(SpuControl) >> 16) & 0x3F) << 16;
        if (address >= TimerBase && address < TimerEnd && (address & 0xF) == 0)
        {
            int n = (int)(address - TimerBase) >> 4;
            return (uint)(Ticks(m, n, Interrupts.Cycles) % Period(m, n));
        }
        return raw;
    }

    /// <summary>After a write of the register at address, which held old before it.</summary>
    public static void Written(PSMemory m, uint address, uint old)
    {
        if (address == Interrupts.IStat)
            m.SetIoWord(address, old & m.IoWord(address));              // 0 bits acknowledge
        else if (address >= TimerBase && address < TimerEnd && (address & 0xF) <= 4)
        {
            // Writing the counter sets it; writing the mode restarts it from 0.
            int n = (int)(address - TimerBase) >> 4;
            uint value = (address & 0xF) == 0 ? m.IoWord(address) & 0xFFFF : 0;
            timerStart[n] = Interrupts.Cycles - value * Divider(m, n);
        }
        else if (address == DmaBase + 0x68 && (m.IoWord(address) & 1u << 24) != 0)
            ClearOrderingTable(m, m.IoWord(DmaBase + 0x60), m.IoWord(DmaBase + 0x64) & 0xFFFF);
        else if (address == DmaBase + 0x28 && (m.IoWord(address) & 0x0100_0600) == 0x0100_0400)
            LibGpu.Walk(m, m.IoWord(DmaBase + 0x20));
    }

    /// <summary>The interrupt bits (4-6) of the root counters that reached their target, with the
    /// IRQ-at-target mode bit set, between two times of the clock.</summary>
    public static uint TimerInterrupts(PSMemory m, long before, long after)
    {
        uint irq = 0;
        for (int n = 0; n < 3; n++)
        {
            if ((Mode(m, n) & 0x10) == 0) continue;
            long target = m.IoWord(TimerBase + 0x10 * (uint)n + 8) & 0xFFFF, period = Period(m, n);
            long Hits(long t) => t >= target ? (t - target) / period + 1 : 0;
            if (Hits(Ticks(m, n, after)) > Hits(Ticks(m, n, before))) irq |= 1u << (4 + n);
        }
        return irq;
    }

    static uint Mode(PSMemory m, int n) => m.IoWord(TimerBase + 0x10 * (uint)n + 4);

    /// <summary>Timer 2 counts the system clock / 8 with mode bit 9, timer 1 lines with bit 8.</summary>
    static long Divider(PSMemory m, int n) =>
        n == 2 && (Mode(m, n) & 0x200) != 0 ? 8 : n == 1 && (Mode(m, n) & 0x100) != 0 ? CyclesPerLine : 1;

    static long Ticks(PSMemory m, int n, long cycles) => (cycles - timerStart[n]) / Divider(m, n);

    /// <summary>With reset-at-target (mode bit 3) the count runs 0..target, else 0..0xFFFF.</summary>
    static long Period(PSMemory m, int n)
    {
        long target = m.IoWord(TimerBase + 0x10 * (uint)n + 8) & 0xFFFF;
        return (Mode(m, n) & 8) != 0 && target != 0 ? target + 1 : 0x1_0000;
    }

    /// <summary>OTC DMA: count entries from address down, each linking to the one below; the last ends.</summary>
    static void ClearOrderingTable(PSMemory m, uint address, uint count)
    {
        if (count == 0) count = 0x1_0000;
        for (uint i = 0; i < count; i++)
        {
            uint entry = address - 4 * i;
            m.WriteU32(entry, i == count - 1 ? 0x00FF_FFFFu : (entry - 4) & 0x00FF_FFFF);
        }
    }
}
