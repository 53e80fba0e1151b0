// Stand-in for the runtime's execution trace (RecompOne.Runtime.Diagnostics): keeps the last
// function and block entered, and the last few functions entered, so an error can say where the
// run was and how it got there.
using System.Collections.Generic;

namespace RecompOne.Runtime.Diagnostics;

public static class ExecutionTrace
{
    const int Kept = 12;
    static readonly Queue<uint> recent = new();

    public static uint LastFunction { get; private set; }
    public static uint LastBlock { get; private set; }
    /// <summary>The addresses of the last functions entered, oldest first.</summary>
    public static IReadOnlyCollection<uint> Recent => recent;

    public static void Enter(uint address)
    {
        LastFunction = LastBlock = address;
        if (recent.Count == Kept) recent.Dequeue();
        recent.Enqueue(address);
    }

    public static void Enter(long address) => Enter((uint)address);
    public static void Block(uint address) => LastBlock = address;
    public static void Block(long address) => Block((uint)address);
    public static void Exit() { }
}
