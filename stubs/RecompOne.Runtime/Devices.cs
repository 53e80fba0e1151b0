// Stand-in for the console's I/O ports (0x1F801000-0x1F802FFF): a register file in which what is
// written reads back, except the bits the code's wait loops read, which read as the hardware's do
// once the work is done: DMA channels idle, the GPU ready, the SPU status following its control
// register, the root counters counting on the emulated clock. A started OTC DMA (channel 6) builds
// its ordering table in RAM and a started GPU linked-list DMA (channel 2) is walked like DrawOTag.
// Written from the console's public hardware documentation.
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace RecompOne.Runtime;

static class Devices
{
    const uint DmaBase = 0x1F80_1080, DmaEnd = 0x1F80_10F0, GpuStat = 0x1F80_1814, SpuStat = 0x1F80_1DAC,
        SpuControl = 0x1F80_1DA8, TimerBase = 0x1F80_1100, TimerEnd = 0x1F80_1130;
    static readonly long[] timerBase = new long[3];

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
            return (uint)(Interrupts.Cycles - timerBase[(address - TimerBase) >> 4]) & 0xFFFF;
        return raw;
    }

    public static void Written(PSMemory m, uint address)
    {
        if (address >= TimerBase && address < TimerEnd && (address & 0xF) == 0)
            timerBase[(address - TimerBase) >> 4] = Interrupts.Cycles - (m.IoWord(address) & 0xFFFF);
        else if (address == DmaBase + 0x68 && (m.IoWord(address) & 1u << 24) != 0)
            ClearOrderingTable(m, m.IoWord(DmaBase + 0x60), m.IoWord(DmaBase + 0x64) & 0xFFFF);
        else if (address == DmaBase + 0x28 && (m.IoWord(address) & 0x0100_0600) == 0x0100_0400)
            LibGpu.Walk(m, m.IoWord(DmaBase + 0x20));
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
