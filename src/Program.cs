// The recompiled files call the BIOS as Bios.*; its class lives in the runtime's Bios namespace.
global using RecompOne.Runtime.Bios;
using System;
using System.Linq;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static class Program
{
    /// <summary>Starts the game on the disc image named by the first argument (a .cue sheet).</summary>
    public static int Main(string[] args)
    {
        RecompOne.Runtime.Runtime.CdPath = args.Length > 0 ? args[0] : null;
        try
        {
            Entry.Run(new PSMemory());
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"The run stopped: {e.Message}");
            Console.Error.WriteLine($"Last block run: 0x{ExecutionTrace.LastBlock:X8}, in the function at 0x{ExecutionTrace.LastFunction:X8}. " +
                                    "Functions entered last: " + string.Join(" ", ExecutionTrace.Recent.Select(a => $"{a:X8}")));
            return 1;
        }
    }
}
