// Stand-in for the runtime's interrupt delivery (RecompOne.Runtime.Interrupts): an emulated clock
// that each Poll advances, raising VBlank 60 times a second of it.
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime;

public static class Interrupts
{
    public const long CpuClock = 33_868_800;
    public const long CyclesPerPoll = 64;
    public const long CyclesPerVBlank = CpuClock / 60;

    public static long Cycles { get; private set; }
    public static long VBlanks { get; private set; }

    public static void Poll(CpuContext c, IMemory m)
    {
        Cycles += CyclesPerPoll;
        if (Cycles >= (VBlanks + 1) * CyclesPerVBlank) VBlanks++;
    }
}
