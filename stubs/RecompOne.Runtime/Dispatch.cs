// Stand-in for the runtime's dispatcher (RecompOne.Runtime.Dispatch): finds the recompiled function
// at a guest address in the loaded tables, runs BIOS function T1 for calls to 0xA0/0xB0/0xC0, and
// fails naming the address where nothing holds it.
using System;
using System.Collections.Generic;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Dispatch;

public delegate void RecompiledFunction(CpuContext c, IMemory m);

/// <summary>A table of recompiled functions by guest address; the program supplies its own.</summary>
public interface IDispatchTable
{
    bool TryGet(uint address, out RecompiledFunction function);
}

public sealed class DispatchException : Exception
{
    public uint Address { get; }
    public DispatchException(uint address, uint ra)
        : base($"No recompiled function at 0x{address:X8} (called from RA 0x{ra:X8}).") => Address = address;
}

public static class Dispatcher
{
    static readonly Dictionary<string, IDispatchTable> registered = new();
    static readonly List<string> loaded = new();

    public static void Register(string name, IDispatchTable table) => registered[name] = table;

    public static void Load(string name)
    {
        if (!registered.ContainsKey(name))
            throw new InvalidOperationException($"No dispatch table registered as '{name}'.");
        if (!loaded.Contains(name)) loaded.Add(name);
    }

    public static void Call(CpuContext c, IMemory m, uint address)
    {
        if (address is 0xA0 or 0xB0 or 0xC0)
        {
            Bios.Bios.Call(address, c, m);
            return;
        }
        // KUSEG, KSEG0 and KSEG1 name the same RAM; tables hold the KSEG0 address.
        uint key = address < 0x0080_0000 || (address >= 0xA000_0000 && address < 0xA080_0000)
            ? 0x8000_0000 | (address & 0x1FFF_FFFF) : address;
        foreach (var name in loaded)
        {
            if (registered[name].TryGet(key, out var function))
            {
                function(c, m);
                return;
            }
        }
        throw new DispatchException(address, c.RA);
    }
}
