using System;
using System.IO;
using System.Text;
using Recompiled;
using RecompOne.Runtime.Bios;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using Xunit;

// The runtime keeps global state (dispatch tables, the GTE, the clock): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Recompiled.Tests;

/// <summary>RAM and registers set up as the game sets them, with the main table loaded.</summary>
public sealed class Machine
{
    public const uint Gp = 0x801C_B418u, Stack = 0x801F_FF00u;
    public static readonly string Cue = Path.Combine(AppContext.BaseDirectory, "disc", "standin.cue");

    public readonly PSMemory M = new();
    public readonly CpuContext C = new() { GP = Gp, SP = Stack };

    static Machine()
    {
        Dispatcher.Register("main", new MainDispatchTable());
        Dispatcher.Load("main");
    }

    public Machine() => Bios.Init(M);

    /// <summary>Calls the recompiled function at an address with up to four arguments; returns V0.</summary>
    public uint Call(uint address, params uint[] args)
    {
        C.A0 = args.Length > 0 ? args[0] : 0;
        C.A1 = args.Length > 1 ? args[1] : 0;
        C.A2 = args.Length > 2 ? args[2] : 0;
        C.A3 = args.Length > 3 ? args[3] : 0;
        C.RA = 0;
        Dispatcher.Call(C, M, address);
        return C.V0;
    }

    public void Write(uint address, byte[] bytes)
    {
        for (int i = 0; i < bytes.Length; i++) M.WriteU8(address + (uint)i, bytes[i]);
    }

    public void WriteString(uint address, string s) => Write(address, Encoding.ASCII.GetBytes(s + "\0"));

    public byte[] Read(uint address, int count)
    {
        var bytes = new byte[count];
        for (int i = 0; i < count; i++) bytes[i] = M.ReadU8(address + (uint)i);
        return bytes;
    }

    public string ReadString(uint address)
    {
        var sb = new StringBuilder();
        for (byte b; (b = M.ReadU8(address)) != 0; address++) sb.Append((char)b);
        return sb.ToString();
    }
}
