using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using Xunit;
using Runtime = RecompOne.Runtime.Runtime;

namespace Recompiled.Tests;

public class StartTests
{
    [Fact]
    public void RunGoesThroughTheStartUpIntoTheStateChainUntilTheGameEndsItself()
    {
        var m = new PSMemory();
        Runtime.CdPath = Machine.Cue;
        var stop = Record.Exception(() => Entry.Run(m));
        // The executable's bytes from file offset 0x800 are at 0x800DD2D0 on.
        Assert.Equal(0x00200000u, m.ReadU32(0x8016_D978));
        Assert.Equal(0x00008000u, m.ReadU32(0x8016_D974));
        // The start-up code at 0x800EC310 ran: it stored the heap's end and size.
        Assert.False(stop is DispatchException d && d.Address == 0x800E_C310u, stop?.Message);
        Assert.Equal(0x801F_25E8u, m.ReadU32(0x8016_D954));
        Assert.Equal(0x0020_0000u - 8 - 0x8000 - 0x001F_25E8u, m.ReadU32(0x8016_D958));
        // main's last call ran the state chain from its first handler (0x80135628) on to the game's
        // loader, which finds no file on the stand-in disc; the pack check then ends the game.
        Assert.Equal("The program called exit(-1) from RA 0x800EEAA8.", stop?.Message);
    }

    [Fact]
    public void StartWaitsForADiscSayingWhyAndLoadsNoMods()
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(TextWriter.Synchronized(output));
        try
        {
            Runtime.DiscPollInterval = TimeSpan.FromMilliseconds(20);
            // A file that exists but is no disc image: the test assembly itself.
            Runtime.CdPath = typeof(StartTests).Assembly.Location;
            var run = Task.Run(() => Record.Exception(() => Entry.Run(new PSMemory())));
            for (int i = 0; i < 250 && !output.ToString().Contains("Waiting for a disc"); i++) Thread.Sleep(20);
            Assert.Contains("is not a disc image", output.ToString());
            Assert.False(run.IsCompleted);

            Runtime.CdPath = Machine.Cue;
            Assert.True(run.Wait(TimeSpan.FromSeconds(60)));
            Assert.Contains("no mods folder", output.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
