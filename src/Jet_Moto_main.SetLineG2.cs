/*
 * Fills in small fixed-layout records in emulated memory and merges two of them, with each method
 * taking its record address from A0 (and a second one from A1 in MargePrim). The setter methods
 * write one byte at offset 3 and one at offset 7, and most of them also store a 32-bit word at a
 * further offset; none of them reads the record first. Whenever Pgxp.CpuTracking is on, each
 * register change and store is mirrored to PgxpCpu right after it happens, with register number 2
 * standing for V0 and 3 for V1, so the tracker sees the steps in the same order.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

using System.Runtime;
using System.Runtime.CompilerServices;

#nullable disable

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetLineG2(CpuContext c, IMemory m)
    {
        // The IMemory argument is cast to PSMemory, so passing any other IMemory implementation
        // throws before anything is written.
        var mem = (PSMemory)m;
        // Entry is reported to ExecutionTrace before any register or memory is touched, using a
        // constant that differs for each method here.
        ExecutionTrace.Enter(2148446804);
        // V0 stages both byte stores, and when the method returns it still holds the last byte
        // written (80).
        c.V0 = 4;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 4, c.V0, 0);
        }
        // Only the low 8 bits of V0 are stored, because the byte cast truncates larger values.
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            // A byte store invalidates the tracked value at that address rather than recording a
            // word store.
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 80;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 80, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetLineF3(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148446824);
        // V1 is built in two steps, first the upper half and then an OR of 21845 into the lower
        // half, so 1431633920 | 21845 gives 1431655765, which is stored at A0+20.
        c.V1 = 1431633920;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        // The value before the OR is kept so the tracker receives both the old and the new
        // contents of V1.
        var v0_109 = c.V1;
        c.V1 |= 21845;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 3, 21845, c.V1, v0_109);
        }
        c.V0 = 5;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 5, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 72;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 72, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
        // The word goes to offset 20 here, while SetLineG3, SetLineF4 and SetLineG4 store the same
        // word at offsets 28, 24 and 36.
        mem.WriteU32(c.A0 + 20, c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, 20 + c.A0, c.V1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetLineG3(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148446856);
        // This is the same two-step build of 1431655765 in V1 as in SetLineF3.
        c.V1 = 1431633920;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        var v0_111 = c.V1;
        c.V1 |= 21845;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 3, 21845, c.V1, v0_111);
        }
        c.V0 = 7;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 7, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 88;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 88, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
        // The word lands at offset 28, which sits beyond offsets 3 and 7, so the caller's record
        // must be at least 32 bytes long.
        mem.WriteU32(c.A0 + 28, c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, 28 + c.A0, c.V1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetLineF4(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148446888);
        c.V1 = 1431633920;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        var v0_113 = c.V1;
        c.V1 |= 21845;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 3, 21845, c.V1, v0_113);
        }
        c.V0 = 6;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 6, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 76;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 76, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
        mem.WriteU32(c.A0 + 24, c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, 24 + c.A0, c.V1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetLineG4(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148446920);
        // The same word value is used here, and its store at offset 36 needs a record of at least
        // 40 bytes.
        c.V1 = 1431633920;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(3, c.V1);
        }
        var v0_115 = c.V1;
        c.V1 |= 21845;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(3, 3, 21845, c.V1, v0_115);
        }
        c.V0 = 9;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 9, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 92;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 92, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
        mem.WriteU32(c.A0 + 36, c.V1);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(3, 36 + c.A0, c.V1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetBlockFill(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148446952);
        // Writes 3 at offset 3 and 2 at offset 7, stores no word, and leaves 2 in V0.
        c.V0 = 3;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 3, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 2;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 2, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EB2FC(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148446972);
        c.V0 = 5;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 5, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 3, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 3, c.V0);
        }
        c.V0 = 1;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Ori(2, 0, 1, c.V0, 0);
        }
        mem.WriteU8(c.A0 + 7, (byte)c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.InvalidateMem(c.A0 + 7, c.V0);
        }
        // 2147483648 has only bit 31 set and loads as an upper-half constant, so the tracker is
        // told about it with Lui rather than Ori.
        c.V0 = 2147483648;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Lui(2, c.V0);
        }
        mem.WriteU32(c.A0 + 8, c.V0);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Sw(2, 8 + c.A0, c.V0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MargePrim(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(2148447000);
        // Both offset-3 bytes are read zero-extended, so each lies in 0..255, and the tracked V0
        // and V1 are invalidated rather than derived.
        c.V0 = mem.ReadU8(c.A0 + 3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(2);
        }
        c.V1 = mem.ReadU8(c.A1 + 3);
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Invalidate(3);
        }
        var v0_12 = c.V0;
        var v1_9 = c.V1;
        c.V0 += v1_9;
        if (Pgxp.CpuTracking)
        {
            PgxpCpu.Add(2, 2, 3, c.V0, v0_12, v1_9);
        }
        var v0_13 = c.V0;
        // The combined count is the sum of the two bytes plus one, so bytes of 10 and 5 give 16.
        c.V1 = c.V0 + 1;
        if ( Pgxp.CpuTracking)
        {
            PgxpCpu.Addi(3, 2, 1, c.V1, v0_13);
        }
        // The compare against 33 is signed, but the count can be at most 511, so signedness never
        // changes the outcome; with bytes of 20 and 12 the count is 33, the test fails and the
        // else branch runs.
        c.V0 = (int) c.V1 < (int) 33 ? 1U : 0U;
        if ( Pgxp.CpuTracking)
        {
            PgxpCpu.Slti(2, 3, 33, c.V0, c.V1);
        }
        // On success the combined count replaces the byte at A0+3, the first word at A1 is set to
        // zero, and V0 returns 0.
        if (c.V0 != 0)
        {
            c.V0 = 0;
            if ( Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 0, 0);
            }
            mem.WriteU8(c.A0 + 3, (byte)c.V1);
            if ( Pgxp.CpuTracking)
            {
                PgxpCpu.InvalidateMem(c.A0 + 3, c.V1);
            }
            mem.WriteU32(c.A1, c.V0);
            // With tracking off the method returns here; otherwise the zero store from register 0
            // is recorded through Sw before the method ends.
            if ( !Pgxp.CpuTracking)
                {
                    return;
                }
            PgxpCpu.Sw(0, c.A1, c.V0);
        }
        else
        {
            // When the count is too large, neither record is written and V0 ends as 4294967295,
            // which reads as -1 when treated as signed.
            c.V0 = 0;
            if ( Pgxp.CpuTracking)
            {
                PgxpCpu.Move(2, 0, 0);
            }
            c.V0 = 4294967295;
            if ( Pgxp.CpuTracking)
            {
                PgxpCpu.Const(2, c.V0);
            }
        }
    }
}
