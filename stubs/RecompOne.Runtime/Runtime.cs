// Stand-in for the runtime's host side (RecompOne.Runtime.Runtime): start-up, the disc image path
// taken from the program's argument, and the context the run uses.
using System;
using System.Threading;
using RecompOne.Runtime.Cdrom;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime;

public static class Runtime
{
    /// <summary>The disc image (.cue) to run; the program sets it from its argument.</summary>
    public static string CdPath { get; set; }
    public static CpuContext Context { get; private set; }
    public static IMemory Memory { get; private set; }
    /// <summary>How often WaitForValidDisc looks again.</summary>
    public static TimeSpan DiscPollInterval { get; set; } = TimeSpan.FromSeconds(1);

    public static void Initialize(string title)
    {
        Console.WriteLine($"{title}: runtime initialised.");
    }

    /// <summary>Blocks, saying so once, until CdPath names a disc image that opens.</summary>
    public static void WaitForValidDisc()
    {
        bool said = false;
        while (true)
        {
            string why = DiscFs.Check(CdPath);
            if (why == null) return;
            if (!said)
            {
                Console.WriteLine(CdPath == null
                    ? "Waiting for a disc: give the path of a disc image (.cue) as the argument."
                    : $"Waiting for a disc: {why}");
                said = true;
            }
            Thread.Sleep(DiscPollInterval);
        }
    }

    public static void SetContext(CpuContext context, IMemory m)
    {
        Context = context;
        Memory = m;
    }
}
