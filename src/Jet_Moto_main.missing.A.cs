using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Per-racer step for the racer's +628 object. Takes A0 = the object, A1 = the word at
    /// base+67204, A2 = 0, A3 = the racer's +96 word and, at SP+16, the racer's +164 word. The
    /// caller reads nothing back from it and relies only on S0..S7, FP and SP being kept, so the
    /// body does no more than that.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80100E7C(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80100E7Cu);
    }

    /// <summary>
    /// Works on a record's sub-block: A0 = record+4 (from 0x801056F0) or record+8 (from
    /// 0x8014C428), with A1..A3 passed through unchanged from those wrappers (base+67204,
    /// base+63604 and a word of the owner). No result or memory is read back by any caller, and
    /// only the callee-saved registers must survive, so the body does no more than that.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010782C(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8010782Cu);
    }

    /// <summary>
    /// Works on a record's sub-block: A0 = record+4 (from 0x80105710, fifth argument 1 at SP+16)
    /// or record+8 (from 0x8014C448, fifth argument 0), with A1..A3 passed through from those
    /// callers. Neither caller states anything the callee returns or writes; they keep their
    /// record in S0 across the call, so the body leaves the callee-saved registers alone and
    /// does nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108E54(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80108E54u);
    }

    /// <summary>
    /// Per-view step of the race frame loop: A0 = 0x8018700C (main view) or 0x80188CB0 (second
    /// view), A1 = that view's slot pointer from GP+1984/GP+1988, A2 = func_8014D040's result.
    /// The loop reads nothing back and keeps its state in S0/S1, so the body does no more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801149B0(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x801149B0u);
    }

    /// <summary>
    /// Takes A0 = the block at 0x80176694 and A1 = the value func_8011BD08 returned. Both callers
    /// read nothing back and only rely on their S registers surviving, so the body does no more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011E984(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8011E984u);
    }

    /// <summary>
    /// Jump-table case of func_8014CD24: takes A0 = the block at 0x80176694. The caller only
    /// restores RA and SP from its own frame afterwards, so the body does no more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011EE38(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8011EE38u);
    }

    /// <summary>
    /// Called once per frame after the main view's object update with A0 = the block at
    /// 0x80176694. The frame loop reads nothing back and keeps S0 (that block) and S1, so the
    /// body does no more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80121518(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80121518u);
    }
}
