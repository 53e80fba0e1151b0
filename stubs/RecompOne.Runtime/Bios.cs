// Stand-in for the console's BIOS kernel (RecompOne.Runtime.Bios): the A0h/B0h/C0h functions the
// recompiled code calls, the syscalls and the break trap.
using System;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Bios;

public static class Bios
{
    public static void Init(IMemory m) { }

    public static void Call(uint vector, CpuContext c, IMemory m)
    {
        throw new NotSupportedException($"BIOS function {vector:X2}h:{c.T1:X2}h is not provided.");
    }

    public static void Syscall(CpuContext c, IMemory m) { }

    public static void Break(CpuContext c, IMemory m) { }
}
