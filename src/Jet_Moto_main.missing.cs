using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Bios;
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

    /// <summary>
    /// Per-view step of the frame loop. Takes A0 = the game state at 0x80176694 and A1 = the view
    /// index (0 for the main view, 1 for the second). The frame loop reads no result or memory back
    /// from it and relies only on S0/S1, SP and FP being kept, so the body does no more than that.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80122F0C(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80122F0Cu);
    }

    /// <summary>
    /// Per-slot step of the 20-slot pass. Takes A0 = the slot index, A1 = the sign-extended
    /// halfword from func_800F03F4, A2 = the word at GP+1048, and V1 = the slot's word at
    /// 0x801E0000+264*slot-12212. The pass reads nothing back and keeps its state in S0..S6, so
    /// the body leaves the callee-saved registers alone and does nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8012CBF8(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8012CBF8u);
    }

    /// <summary>
    /// Start-up registration step, reached through func_8011D958. Takes A0 = a table address
    /// (0x800161A8 plus the word at +188) and A1 = the word at +184. Its V0 passes back through
    /// the wrapper, but the start-up sequence does not read it. No memory is read back, so the body
    /// does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80130578(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80130578u);
    }

    /// <summary>
    /// Start-up registration for one record. Takes A0 = the record (state + i*1532 + 0x71C4 for
    /// entries 0..19, or state + 0xE974), A1 = a table address made absolute against 0x800161A8,
    /// and A2/A3 = the entry's word. The wrappers and the start-up sequence read no result or
    /// memory back, so the body does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80144E80(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x80144E80u);
    }

    /// <summary>
    /// Called at the start of both object resets with A0 = the object and A1..A3 as the reset got
    /// them. Both callers keep their values in S registers and then write every field they use
    /// themselves, so nothing this call leaves is read. The body does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014A924(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014A924u);
    }

    /// <summary>
    /// Per-slot step for a flagged slot (+656 nonzero). Takes A0 = the 892-byte slot record.
    /// Afterwards the caller copies the slot's +632 word as it stands, but nothing states that this
    /// call writes it. S0..S7 and FP must be kept, so the body does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014A984(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014A984u);
    }

    /// <summary>
    /// Handles one event bit for an object. Takes A0 = the object (a racer slot record) and
    /// A1 = a single-bit mask. func_8011CB60 passes its V0 back, but no caller reads it, and the
    /// bit loops keep their state in S registers. The body does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014B084(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x8014B084u);
    }

    /// <summary>
    /// The print routine SetDumpFnt stores in the graphics library's print pointer (0x8016BB9C).
    /// SetDispMask and its neighbours call it with A0 = a format string and the values it shows
    /// from A1 on, and keep their own state in S0/S1 across the call. It formats them as printf
    /// does and appends the text to the dump stream, the slot at 0x8016BCC0 + 48 * (the id SetDumpFnt
    /// stored at 0x8016BE44): into the slot's buffer (+36) after the length it holds (+40), the text
    /// and the NUL after it within the character budget (+28), and +40 takes the new length. FntFlush
    /// draws that text and empties it. A slot with no buffer gets nothing. V0 is the length
    /// appended; SP, RA and the callee-saved registers are kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EA7A0(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x800EA7A0u);
        string text = Bios.Format(c, m);
        uint slot = 0x8016BCC0u + 48 * m.ReadU32(0x8016BE44u);
        uint buffer = m.ReadU32(slot + 36), length = m.ReadU32(slot + 40);
        int count = Math.Clamp((int)m.ReadU32(slot + 28) - 1 - (int)length, 0, text.Length);
        c.V0 = 0;
        if (buffer == 0 || count == 0) return;
        for (int i = 0; i < count; i++) m.WriteU8(buffer + length + (uint)i, (byte)text[i]);
        m.WriteU8(buffer + length + (uint)count, 0);
        m.WriteU32(slot + 40, length + (uint)count);
        c.V0 = (uint)count;
    }

    /// <summary>
    /// A state of the state chain. RegisterSoundSlotHandler returns it as the next state; the
    /// menus of func_801370B4 (tenth argument of func_8013C05C) and func_80138BB4 store it at a
    /// menu entry's +52, which func_8014E888 copies (through func_8014F194) to the menu's +0xE50
    /// that func_8014E4AC returns, so func_801370B4 returns it as the next state when that entry is
    /// chosen. The runner, func_8013F4C8, calls it with A0 = the state that ran before and A1 = the
    /// chain head and takes V0 as the next state, 0 ending the chain. No caller shows which state
    /// follows this one, so it names none and returns 0 (V0 as it came in would name this state
    /// again, and the runner would call it without end).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801377F8(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x801377F8u);
        c.V0 = 0u;
    }
}
