/*
 * Three routines work on a CpuContext's registers and an emulated memory, and mirror each
 * arithmetic and memory step into PgxpCpu whenever Pgxp.CpuTracking is set. StoreIndexedWord
 * writes A2 into the word at A0 + A1*4. SearchWordAndStore scans up to 20 words from A0 for the
 * value in A1, stores the matching index at address A2, and returns 1 in V0, or 0 when nothing
 * matches. ResetSlotTables walks 20 word slots from A0 and clears entries in five parallel arrays
 * at fixed offsets. The routines share only the context and memory passed in.
 */
using System.Runtime.CompilerServices;
using Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StoreIndexedWord(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException when the memory is not a PSMemory.
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80155370u);
        {
            // Shifting by 2 turns a word index into a byte offset: A1=3 with A0=0x1000 gives 12,
            // then 0x100C.
            uint _old = c.A1; c.A1 = _old << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, _old);
        }
        {
            uint _l = c.A1; uint _r = c.A0; c.A1 = _l + _r;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, _l, _r);
        }
        // A1 now holds the address, so the caller's index is lost.
        mem.WriteU32(c.A1, c.A2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.A1, c.A2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SearchWordAndStore(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x80155384u);
        // A zero key skips the scan and returns 0, even if a stored word is zero.
        if (c.A1 == 0u)
        {
            c.A3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        }
        else
        {
            c.A3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            // V1 is the index of the word being compared.
            c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            do
            {
                ExecutionTrace.Block(0x80155390u);
                Interrupts.Poll(c, m);
                {
                    uint _ea = c.A0;
                    c.V0 = mem.ReadU32(_ea);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea, c.V0);
                }
                // On a match, A0 is advanced past the matched word before the index is stored.
                if (c.V0 == c.A1)
                {
                    {
                        uint _r = c.A0; c.A0 = _r + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _r);
                    }
                    // The stored value is the zero-based index; a key in the third word writes 2
                    // to address A2.
                    mem.WriteU32(c.A2, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.A2, c.V1);
                    c.A3 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0u);
                    break;
                }
                {
                    uint _r = c.A0; c.A0 = _r + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _r);
                }
                {
                    uint _r = c.V1; c.V1 = _r + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, _r);
                }
                {
                    // The signed test stops after 20 words; V0 then becomes 0, the loop ends with
                    // A3 still 0, and A0 sits 80 bytes past its start.
                    uint _o = c.V1; c.V0 = (uint)((int)c.V1 < (short)20 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 20, c.V0, _o);
                }
            } while (c.V0 != 0u);
        }
        // V0 returns 1 if found, 0 otherwise.
        c.V0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 7, c.V0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetSlotTables(CpuContext c, IMemory m)
    {
        var mem = (PSMemory)m;
        ExecutionTrace.Enter(0x801553C4u);
        c.V1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
        c.A1 = 0xFFFFFFFFu; if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
        while (true)
        {
            ExecutionTrace.Block(0x801553CCu);
            Interrupts.Poll(c, m);
            // Each offset addresses its own 20-word array; the one at 0x50 is filled with all ones
            // and the other four with zero.
            mem.WriteU32(c.A0 + 0x50u, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.A0 + 0x50u, c.A1);
            mem.WriteU32(c.A0 + 0xF0u, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 0xF0u, 0x0u);
            mem.WriteU32(c.A0 + 0x140u, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 0x140u, 0x0u);
            mem.WriteU32(c.A0 + 0x370u, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 0x370u, 0x0u);
            mem.WriteU32(c.A0 + 0xA0u, 0x0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.A0 + 0xA0u, 0x0u);
            {
                uint _r = c.V1; c.V1 = _r + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, _r);
            }
            {
                uint _o = c.V1; c.V0 = (uint)((int)c.V1 < (short)20 ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 20, c.V0, _o);
            }
            // The 20th pass exits before advancing A0, so the step after the loop supplies that
            // last advance.
            if (c.V0 == 0u) break;
            {
                uint _r = c.A0; c.A0 = _r + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _r);
            }
        }
        {
            // A0 ends exactly 80 bytes beyond its entry value.
            uint _r = c.A0; c.A0 = _r + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 4, c.A0, _r);
        }
    }
}
