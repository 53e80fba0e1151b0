/*
 * Runs one update step of a state machine whose data sits in a structure in emulated memory; the
 * structure's address comes in A0 and stays in S0 for the whole call. func_801499F4 builds a
 * 104-byte stack frame and saves S0 and RA. It then either clears the state word at S0+820 or
 * hands off to UpdateState, which acts only when that word is 0 or 1. The helpers follow the
 * record pointer at S0+628 and test it with CheckTargetMode and CheckStateCode. In one path,
 * ScaleTargetValues rescales fields in that record and in the one at S0+828 by a fixed-point
 * factor, using this frame as scratch space. When CpuTracking is on, each register and memory step
 * is mirrored to the PGXP tracker using MIPS register numbers.
 */
using System;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Entry point for the state update. Every helper below addresses the structure through c.S0
    /// and the scratch slots through c.SP, so they must run between this method's prologue and
    /// epilogue.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801499F4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The helpers take the PSMemory view for direct reads and writes, while calls into other
        // recompiled functions still receive the IMemory m.
        var ram = (RecompOne.Runtime.Memory.PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x801499F4);
        uint tmpAddr;
        // The old SP is kept only so the PGXP record of the frame allocation can show both the
        // source and the result value.
        var outer = c.SP;
        // The frame is 104 bytes. S0 is saved at +96 and RA at +100. Slots +16 through +88 are
        // later used as scratch by ScaleTargetValues and ScaleField.
        c.SP = unchecked(c.SP - 104u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(-104)), c.SP, outer);
        }
        tmpAddr = unchecked(c.SP + 96u);
        ram.WriteU32(tmpAddr, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, tmpAddr, c.S0);
        }
        // S0 must be loaded from A0 before UpdateState runs, because every field access in the
        // helpers is an offset from c.S0.
        c.S0 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 4, c.S0);
        }
        tmpAddr = unchecked(c.SP + 100u);
        ram.WriteU32(tmpAddr, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, tmpAddr, c.RA);
        }
        tmpAddr = unchecked(c.S0 + 464u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        // A zero word at S0+464 forces the state at S0+820 back to 0 with no other checks or
        // calls.
        if (c.V0 == 0u)
        {
            tmpAddr = unchecked(c.S0 + 820u);
            ram.WriteU32(tmpAddr, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, tmpAddr, 0u);
            }
        }
        else
        {
            UpdateState(c, ram, m);
        }
        // RA and S0 are reloaded from the frame. This undoes the RA assignments UpdateState makes
        // before its calls and hands the caller back its own S0.
        tmpAddr = unchecked(c.SP + 100u);
        c.RA = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, tmpAddr, c.RA);
        }
        tmpAddr = unchecked(c.SP + 96u);
        c.S0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, tmpAddr, c.S0);
        }
        c.SP = unchecked(c.SP + 104u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            // The pre-add SP is rebuilt by subtracting 104 so the tracker sees the same source and
            // result pair as the prologue.
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, unchecked((short)(104)), c.SP, unchecked(c.SP - 104u));
        }
    }

    /// <summary>
    /// Dispatches on the state word at S0+820. State 0 may move to 3 or call func_8014B458. State 1
    /// may move to 2, call func_80156D2C, or rescale fields. Every other value returns without
    /// touching memory.
    /// </summary>
    private static void UpdateState(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.PSMemory ram, RecompOne.Runtime.Memory.IMemory m)
    {
        uint tmpAddr;
        uint prev;
        tmpAddr = unchecked(c.S0 + 820u);
        c.V1 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmpAddr, c.V1);
        }
        c.V0 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(1u)), c.V0, 0u);
        }
        // The equality test is captured before V0 is reused for the signed "less than 2" result,
        // which the state-0 test below needs.
        bool isOne = c.V1 == c.V0;
        prev = c.V1;
        // This is a signed compare, so a negative state such as 0xFFFFFFFF (-1) also yields 1. It
        // is then rejected below because it is not zero.
        c.V0 = (uint)(((int)c.V1 < 2) ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, unchecked((short)(2)), c.V0, prev);
        }
        if (!isOne)
        {
            // Only state 0 gets past this return. Values of 2 or more fail the compare, and
            // negative values fail the zero test.
            if (c.V0 == 0u || c.V1 != 0u)
            {
                return;
            }
            tmpAddr = unchecked(c.S0 + 88u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            // State 0 goes on only if S0+88 is nonzero or the signed word at S0+800 is at least
            // 71. For example, 70 returns here and 71 continues.
            if (c.V0 == 0u)
            {
                tmpAddr = unchecked(c.S0 + 800u);
                c.V0 = ram.ReadU32(tmpAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
                }
                prev = c.V0;
                c.V0 = (uint)(((int)c.V0 < 71) ? 1 : 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 2, unchecked((short)(71)), c.V0, prev);
                }
                if (c.V0 != 0u)
                {
                    return;
                }
            }
            tmpAddr = unchecked(c.S0 + 628u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            // With a record pointer present, the record's word at +180 decides whether state 3 may
            // be written. func_8014B458 is called either way.
            if (c.V0 != 0u)
            {
                tmpAddr = unchecked(c.V0 + 180u);
                c.V0 = ram.ReadU32(tmpAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
                }
                // State 3 is stored only when A1 is zero. No code on this path assigns A1, so it
                // still holds whatever the caller of func_801499F4 passed.
                if (c.V0 == 0u)
                {
                    c.V0 = 3u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(3u)), c.V0, 0u);
                    }
                    if (c.A1 == 0u)
                    {
                        tmpAddr = unchecked(c.S0 + 820u);
                        ram.WriteU32(tmpAddr, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
                        }
                    }
                }
                // func_8014B458 receives the structure address in A0. RA is set to the address
                // after the call, following the MIPS link convention, and is restored by the
                // epilogue afterwards.
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                }
                c.RA = 0x80149A98u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_8014B458(c, m);
                return;
            }
            // A null record pointer in state 0 moves straight to state 3 without calling anything.
            c.V0 = 3u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(3u)), c.V0, 0u);
            }
            tmpAddr = unchecked(c.S0 + 820u);
            ram.WriteU32(tmpAddr, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
            }
            return;
        }
        // State 1 splits on the word at S0+88: nonzero takes the branch that may commit to state
        // 2, and zero takes the threshold checks on S0+824.
        tmpAddr = unchecked(c.S0 + 88u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        bool isActive = c.V0 != 0u;
        // 49152 is 0xC000. It is loaded here for the signed comparison against S0+824 later in
        // this method.
        c.V1 = 49152u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, unchecked((ushort)(49152u)), c.V1, 0u);
        }
        if (isActive)
        {
            tmpAddr = unchecked(c.S0 + 628u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            // With no record pointer, the S0+88 word is cleared and the state stays 1, so a later
            // call takes the other state-1 branch.
            if (c.V0 == 0u)
            {
                tmpAddr = unchecked(c.S0 + 88u);
                ram.WriteU32(tmpAddr, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, tmpAddr, 0u);
                }
                return;
            }
            tmpAddr = unchecked(c.S0 + 92u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            // A zero word at S0+92 leaves everything unchanged for this call.
            if (c.V0 == 0u)
            {
                return;
            }
            // CheckTargetMode leaves its verdict in A2 and overwrites V0, V1, A0 and A1. V0 is
            // reloaded right after it.
            CheckTargetMode(c, ram);
            c.V0 = 2u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(2u)), c.V0, 0u);
            }
            if (c.A2 == 0u)
            {
                return;
            }
            // On success, the state becomes 2, the words at +88 and +92 are cleared, and three
            // global words are copied into the structure. GP+1380 goes to +80, GP+1384 to +76 and
            // GP+1376 to +84.
            tmpAddr = unchecked(c.S0 + 820u);
            ram.WriteU32(tmpAddr, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
            }
            tmpAddr = unchecked(c.S0 + 88u);
            ram.WriteU32(tmpAddr, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, tmpAddr, 0u);
            }
            tmpAddr = unchecked(c.S0 + 92u);
            ram.WriteU32(tmpAddr, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, tmpAddr, 0u);
            }
            tmpAddr = unchecked(c.GP + 1380u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            tmpAddr = unchecked(c.S0 + 80u);
            ram.WriteU32(tmpAddr, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
            }
            tmpAddr = unchecked(c.GP + 1384u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            tmpAddr = unchecked(c.S0 + 76u);
            ram.WriteU32(tmpAddr, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
            }
            tmpAddr = unchecked(c.GP + 1376u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            tmpAddr = unchecked(c.S0 + 84u);
            ram.WriteU32(tmpAddr, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
            }
            return;
        }
        // This is the inactive state-1 path. The signed word at S0+824 is compared with 0xC000
        // (49152), which V1 still holds from above.
        tmpAddr = unchecked(c.S0 + 824u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        prev = c.V0;
        // Because the compare is signed, a negative value at S0+824 counts as below the threshold.
        c.V0 = (uint)(((int)prev < (int)c.V1) ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 3, c.V0, prev, c.V1);
        }
        if (c.V0 != 0u)
        {
            tmpAddr = unchecked(c.S0 + 628u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            // Presence of the record pointer is recorded before V0 is overwritten with 2. V0 holds
            // 2 so the store below has the value ready when there is no record.
            bool hasTarget = c.V0 != 0u;
            c.V0 = 2u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(2u)), c.V0, 0u);
            }
            if (hasTarget)
            {
                tmpAddr = unchecked(c.S0 + 628u);
                c.V1 = ram.ReadU32(tmpAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmpAddr, c.V1);
                }
                tmpAddr = unchecked(c.V1 + 224u);
                c.V0 = ram.ReadU32(tmpAddr);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
                }
                c.A0 = 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                }
                // When the record's +224 word is nonzero, the limit is checked directly. Otherwise
                // the limit is checked only if +3696 is nonzero and CheckStateCode returns
                // nonzero.
                bool checkLimit = true;
                if (c.V0 == 0u)
                {
                    tmpAddr = unchecked(c.V1 + 3696u);
                    c.V0 = ram.ReadU32(tmpAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
                    }
                    c.A2 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
                    }
                    if (c.V0 != 0u)
                    {
                        // CheckStateCode reads the code through c.V1, which still holds the record
                        // pointer loaded from S0+628 above. Its result goes to A1, and flag
                        // register 5 matches that.
                        c.A1 = CheckStateCode(c, ram, 5);
                        if (c.A1 != 0u)
                        {
                            c.A2 = 1u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                            {
                                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)(1u)), c.A2, 0u);
                            }
                        }
                    }
                    checkLimit = c.A2 != 0u;
                }
                if (checkLimit)
                {
                    // The value at S0+824 is reread and compared with 0xC000 again. A0 becomes 1
                    // only if it is still below. When checkLimit is false, A0 stays 0.
                    tmpAddr = unchecked(c.S0 + 824u);
                    c.V0 = ram.ReadU32(tmpAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
                    }
                    c.V1 = 49152u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(3, 0, unchecked((ushort)(49152u)), c.V1, 0u);
                    }
                    prev = c.V0;
                    c.V0 = (uint)(((int)prev < (int)c.V1) ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 2, 3, c.V0, prev, c.V1);
                    }
                    if (c.V0 != 0u)
                    {
                        c.A0 = 1u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                        {
                            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(1u)), c.A0, 0u);
                        }
                    }
                }
                c.V0 = 2u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(2u)), c.V0, 0u);
                }
                // When A0 is 0, state 2 is not written. The code instead checks whether S0+824 is
                // zero or negative before calling func_80156D2C.
                if (c.A0 == 0u)
                {
                    tmpAddr = unchecked(c.S0 + 824u);
                    c.V0 = ram.ReadU32(tmpAddr);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
                    }
                    prev = c.V0;
                    // V0 is first 1 when 0 is less than the value, then the flip makes it 1 only
                    // for values of zero or below. For example, 5 gives 1 then 0 and returns,
                    // while 0 gives 0 then 1 and continues.
                    c.V0 = (uint)(((int)c.A0 < (int)prev) ? 1 : 0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 4, 2, c.V0, c.A0, prev);
                    }
                    prev = c.V0;
                    c.V0 = c.V0 ^ 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, unchecked((ushort)(1u)), c.V0, prev);
                    }
                    if (c.V0 == 0u)
                    {
                        return;
                    }
                    c.A0 = 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, unchecked((ushort)(1u)), c.A0, 0u);
                    }
                    c.RA = 0x80149CBCu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    }
                    // func_80156D2C is called with A0 = 1. Afterwards the word at S0+860 is set to
                    // 1, and the state at S0+820 stays 1.
                    func_80156D2C(c, m);
                    c.V0 = 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(1u)), c.V0, 0u);
                    }
                    tmpAddr = unchecked(c.S0 + 860u);
                    ram.WriteU32(tmpAddr, c.V0);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
                    }
                    return;
                }
            }
            // This store is reached with V0 = 2 in two cases: there was no record pointer, or the
            // limit check set A0 to 1.
            tmpAddr = unchecked(c.S0 + 820u);
            ram.WriteU32(tmpAddr, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
            }
            return;
        }
        // When S0+824 is 0xC000 or more, rescaling needs a nonzero S0+828, a nonzero record
        // pointer at S0+628, and a positive CheckTargetMode result.
        tmpAddr = unchecked(c.S0 + 828u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        if (c.V0 == 0u)
        {
            return;
        }
        tmpAddr = unchecked(c.S0 + 628u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        if (c.V0 == 0u)
        {
            return;
        }
        CheckTargetMode(c, ram);
        // V0 must hold 0x40000 when ScaleTargetValues starts, because that method builds its scale
        // factor from the incoming V0.
        c.V0 = 0x40000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
        }
        if (c.A2 == 0u)
        {
            return;
        }
        ScaleTargetValues(c, ram, m);
    }

    /// <summary>
    /// Sets A2 to 1 if the record's +224 word is nonzero, or if that word is zero while +3696 is
    /// nonzero and CheckStateCode returns 1. Otherwise it sets A2 to 0. Callers check S0+628 for
    /// null before calling.
    /// </summary>
    private static void CheckTargetMode(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.PSMemory ram)
    {
        uint tmpAddr;
        tmpAddr = unchecked(c.S0 + 628u);
        c.V1 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmpAddr, c.V1);
        }
        tmpAddr = unchecked(c.V1 + 224u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        c.A2 = 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(6, 0, c.A2);
        }
        if (c.V0 == 0u)
        {
            tmpAddr = unchecked(c.V1 + 3696u);
            c.V0 = ram.ReadU32(tmpAddr);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
            }
            c.A1 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
            }
            if (c.V0 != 0u)
            {
                // Flag register 4 makes the PGXP record land on A0, the register this call's
                // result is assigned to.
                c.A0 = CheckStateCode(c, ram, 4);
                if (c.A0 != 0u)
                {
                    c.A1 = 1u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                    {
                        RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, unchecked((ushort)(1u)), c.A1, 0u);
                    }
                }
            }
            if (c.A1 == 0u)
            {
                return;
            }
        }
        c.A2 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, unchecked((ushort)(1u)), c.A2, 0u);
        }
    }

    /// <summary>
    /// Reads a code at c.V1+3820, so c.V1 must hold the record pointer on entry. Returns 0 for
    /// codes 8–13, 16, 22–24 and 26–27, and 1 for any other code. The code is left in c.V1, and
    /// flagReg names the register the tracker credits with the result.
    /// </summary>
    private static uint CheckStateCode(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.PSMemory ram, int flagReg)
    {
        uint tmpAddr;
        uint prev;
        bool hit;
        uint flag = 0u;
        tmpAddr = unchecked(c.V1 + 3820u);
        c.V1 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmpAddr, c.V1);
        }
        prev = c.V1;
        // Subtracting 8 and testing unsigned "< 2" matches exactly 8 and 9. A code below 8 wraps
        // to 0xFFFFFFF8 or higher and fails the test.
        c.V0 = unchecked(c.V1 - 8u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 3, unchecked((short)(-8)), c.V0, prev);
        }
        prev = c.V0;
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)(2u)), c.V0, prev);
        }
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(flagReg, 0, flag);
        }
        if (c.V0 != 0u)
        {
            return flag;
        }
        prev = c.V1;
        c.V0 = unchecked(c.V1 - 10u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 3, unchecked((short)(-10)), c.V0, prev);
        }
        prev = c.V0;
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)(2u)), c.V0, prev);
        }
        hit = c.V0 != 0u;
        prev = c.V1;
        // The subtraction for the 12–13 pair is done before the 10–11 result is acted on. An early
        // return just discards it.
        c.V0 = unchecked(c.V1 - 12u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 3, unchecked((short)(-12)), c.V0, prev);
        }
        if (hit)
        {
            return flag;
        }
        prev = c.V0;
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)(2u)), c.V0, prev);
        }
        hit = c.V0 != 0u;
        c.V0 = 16u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(16u)), c.V0, 0u);
        }
        if (hit)
        {
            return flag;
        }
        // Codes 16 and 24 are single values, so they are tested by equality instead of a paired
        // range.
        hit = c.V1 == c.V0;
        prev = c.V1;
        c.V0 = unchecked(c.V1 - 22u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 3, unchecked((short)(-22)), c.V0, prev);
        }
        if (hit)
        {
            return flag;
        }
        prev = c.V0;
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)(2u)), c.V0, prev);
        }
        hit = c.V0 != 0u;
        c.V0 = 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(24u)), c.V0, 0u);
        }
        if (hit)
        {
            return flag;
        }
        hit = c.V1 == c.V0;
        prev = c.V1;
        c.V0 = unchecked(c.V1 - 26u);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 3, unchecked((short)(-26)), c.V0, prev);
        }
        if (hit)
        {
            return flag;
        }
        prev = c.V0;
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, unchecked((ushort)(2u)), c.V0, prev);
        }
        // Only the 26–27 pair remains, and flipping the test gives the return value. For example,
        // code 14 fails every test, 14−26 wraps to 0xFFFFFFF4, the test gives 0, and the result is
        // 1.
        flag = c.V0 ^ 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(flagReg, 2, unchecked((ushort)(1u)), flag, c.V0);
        }
        return flag;
    }

    /// <summary>
    /// Derives a fixed-point factor of 15564/16384, about 0.95. It applies the factor to the field
    /// at +4788 of the record through S0+628, then calls ScaleField for eight more fields. The
    /// factor stays at SP+16 for ScaleField to read.
    /// </summary>
    private static void ScaleTargetValues(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.PSMemory ram, RecompOne.Runtime.Memory.IMemory m)
    {
        uint tmpAddr;
        uint prev;
        prev = c.V0;
        // With the 0x40000 set by UpdateState, this gives 0x4C000, which is 311296.
        c.V0 = c.V0 | 49152u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, unchecked((ushort)(49152u)), c.V0, prev);
        }
        // The value goes through the stack slot at SP+16. That slot is overwritten later with the
        // quotient that every ScaleField call reads.
        tmpAddr = unchecked(c.SP + 16u);
        ram.WriteU32(tmpAddr, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
        }
        c.V1 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmpAddr, c.V1);
        }
        c.V0 = 20u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, unchecked((ushort)(20u)), c.V0, 0u);
        }
        // Signed division of 311296 by 20 gives LO = 15564 and HI = 16. The guards follow MIPS
        // rules: a zero divisor leaves LO and HI unchanged, and 0x80000000 / −1 yields 0x80000000
        // with remainder 0 instead of raising a .NET overflow.
        uint dividend = c.V1;
        uint divisor = c.V0;
        if (divisor != 0u)
        {
            if (dividend == 0x80000000u && divisor == uint.MaxValue)
            {
                c.LO = 0x80000000u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)dividend / (int)divisor);
                c.HI = (uint)((int)dividend % (int)divisor);
            }
        }
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Div(3, 2, c.HI, c.LO, dividend, divisor, true);
        }
        // These are the divide-trap checks that call Bios.Break. With the divisor fixed at 20,
        // neither condition holds here.
        if (c.V0 == 0u)
        {
            Bios.Break(c, m);
        }
        c.At = uint.MaxValue;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
        }
        bool minusOne = c.V0 == c.At;
        c.At = 0x80000000u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
        }
        if (minusOne && c.V1 == c.At)
        {
            Bios.Break(c, m);
        }
        c.V1 = c.LO;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(3, c.V1, c.LO);
        }
        tmpAddr = unchecked(c.SP + 24u);
        ram.WriteU32(tmpAddr, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, tmpAddr, c.V1);
        }
        tmpAddr = unchecked(c.SP + 16u);
        ram.WriteU32(tmpAddr, c.V1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(3, tmpAddr, c.V1);
        }
        tmpAddr = unchecked(c.S0 + 628u);
        c.A0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, tmpAddr, c.A0);
        }
        tmpAddr = unchecked(c.A0 + 4788u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        // The signed 64-bit product is split into LO and HI. The shift and OR steps below then
        // produce bits 14–45, which is the product shifted right by 14 and truncated to 32 bits.
        // For example, 16384 gives 15564, 1000 gives 949, and −1000 gives −950.
        long product = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mult(2, 3, c.HI, c.LO, c.V0, c.V1, true);
        }
        c.A3 = c.LO;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(7, c.A3, c.LO);
        }
        c.T9 = c.HI;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        prev = c.A3;
        c.A3 = c.A3 >> 14;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Srl(7, 7, 14, c.A3, prev);
        }
        prev = c.T9;
        c.T9 = c.T9 << 18;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 18, c.T9, prev);
        }
        prev = c.A3;
        c.A3 = c.T9 | c.A3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(7, 25, 7, c.A3, c.T9, prev);
        }
        c.V0 = c.A3;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, 7, c.V0);
        }
        // The scaled value is stored at SP+24 and written back to +4788 of the record, replacing
        // the original.
        tmpAddr = unchecked(c.SP + 24u);
        ram.WriteU32(tmpAddr, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
        }
        tmpAddr = unchecked(c.A0 + 4788u);
        ram.WriteU32(tmpAddr, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
        }
        // The first two fields are reached through the S0+628 pointer and the other six through
        // S0+828, which UpdateState has checked for zero. The results go to T0–T7 (registers 8–15)
        // and to slots SP+32 through SP+88, 8 bytes apart.
        c.T0 = ScaleField(c, ram, 628u, 4792u, 8, 32u);
        c.T1 = ScaleField(c, ram, 628u, 4796u, 9, 40u);
        c.T2 = ScaleField(c, ram, 828u, 4640u, 10, 48u);
        c.T3 = ScaleField(c, ram, 828u, 4644u, 11, 56u);
        c.T4 = ScaleField(c, ram, 828u, 4648u, 12, 64u);
        c.T5 = ScaleField(c, ram, 828u, 4824u, 13, 72u);
        c.T6 = ScaleField(c, ram, 828u, 4828u, 14, 80u);
        c.T7 = ScaleField(c, ram, 828u, 4832u, 15, 88u);
    }

    /// <summary>
    /// Applies the factor stored at SP+16 to one word in a record. The record is reached through
    /// the pointer at S0+pointerOffset, and the word sits at fieldOffset within it. The scaled word
    /// replaces the field and is copied to SP+stackOffset. The method returns it, and it is also
    /// left in V0.
    /// </summary>
    private static uint ScaleField(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.PSMemory ram, uint pointerOffset, uint fieldOffset, int resultReg, uint stackOffset)
    {
        uint tmpAddr;
        // The pointer is reloaded on every call, so each field uses whatever pointer is currently
        // stored in the structure.
        tmpAddr = unchecked(c.S0 + pointerOffset);
        c.A0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, tmpAddr, c.A0);
        }
        tmpAddr = unchecked(c.SP + 16u);
        c.V0 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, tmpAddr, c.V0);
        }
        tmpAddr = unchecked(c.A0 + fieldOffset);
        c.V1 = ram.ReadU32(tmpAddr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, tmpAddr, c.V1);
        }
        // This uses the same fixed-point step as the +4788 field: a signed 64-bit multiply, then
        // bits 14–45 taken from LO and HI.
        long product = (long)(int)c.V1 * (long)(int)c.V0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mult(3, 2, c.HI, c.LO, c.V1, c.V0, true);
        }
        uint result = c.LO;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(resultReg, result, c.LO);
        }
        c.T9 = c.HI;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Mfhi(25, c.T9, c.HI);
        }
        uint shifted = result >> 14;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Srl(resultReg, resultReg, 14, shifted, result);
        }
        // T9 ends up holding HI shifted left by 18, just as it would after the inline version in
        // ScaleTargetValues.
        uint high = c.T9;
        c.T9 = c.T9 << 18;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sll(25, 25, 18, c.T9, high);
        }
        result = c.T9 | shifted;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Bitwise(resultReg, 25, resultReg, result, c.T9, shifted);
        }
        c.V0 = result;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(2, resultReg, c.V0);
        }
        // The stack offset must stay inside the 104-byte frame built by func_801499F4. The largest
        // offset used is 88, which is below the saved S0 at +96.
        tmpAddr = unchecked(c.SP + stackOffset);
        ram.WriteU32(tmpAddr, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
        }
        tmpAddr = unchecked(c.A0 + fieldOffset);
        ram.WriteU32(tmpAddr, c.V0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, tmpAddr, c.V0);
        }
        return result;
    }
}
