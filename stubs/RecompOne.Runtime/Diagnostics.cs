// Stand-in for the runtime's execution trace (RecompOne.Runtime.Diagnostics): keeps the last function
// and block entered, so that an error can say where the run was.
namespace RecompOne.Runtime.Diagnostics;

public static class ExecutionTrace
{
    public static uint LastFunction { get; private set; }
    public static uint LastBlock { get; private set; }

    public static void Enter(uint address) { LastFunction = address; LastBlock = address; }
    public static void Enter(long address) => Enter((uint)address);
    public static void Block(uint address) => LastBlock = address;
    public static void Block(long address) => Block((uint)address);
    public static void Exit() { }
}
