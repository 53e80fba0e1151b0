using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

/// <summary>
/// Ranks the twenty racer slots reached from the base pointer passed in A0, keeping emulated
/// registers, memory and the optional PGXP tracker in step.
/// </summary>
public static partial class Jet_Moto_main
{
    /// <summary>
    /// Reads a twenty-word order table at base+0x708C. It bubble-sorts that table by two scores
    /// held in 892-byte slot records, then writes a place number for each slot into a word table at
    /// base+0xF77C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80122D00(CpuContext c, IMemory m)
    {
        // m must be a PSMemory, or this cast throws InvalidCastException.
        var mem = (PSMemory)m;
        // An 8-byte frame is reserved next. The method has no early return, so the final addiu
        // always releases it and SP comes back balanced.
        ExecutionTrace.Enter(0x80122D00u);
        { uint t = c.SP; c.SP = (uint)(c.SP - 8); if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)-8),c.SP,t); }
        // move   $t3, $a0
        c.T3 = c.A0;
        // T3 keeps the base because A0 is reused later as a loaded value and as a pointer.
        if (Pgxp.CpuTracking) PgxpCpu.Move(11,4, c.T3);
        // ori    $t4, $zero, 0x1
        { uint t=0u; c.T4 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(12,0,1, c.T4,t); }
        // addiu  $t6, $t3, 0x708C
        { uint t=c.T3; c.T6 = (uint)(c.T3 + 28812u); if (Pgxp.CpuTracking) PgxpCpu.Addi(14,11,unchecked((short)28812u), c.T6,t); }
        // move   $t2, $zero
        c.T2 = 0u;
        // T4 is the swapped flag. It starts at 1 so the first pass always runs.
        if (Pgxp.CpuTracking) PgxpCpu.Move(10,0, c.T2);
        // ori    $t7, $zero, 0x13
        { uint t=0u; c.T7 = 19u; if (Pgxp.CpuTracking) PgxpCpu.Ori(15,0,19, c.T7,t); }
        // Outer bubble-sort loop with at most 19 passes (T2 = 0..18). It stops early after a pass
        // with no swaps.
        while (true)
        {
            ExecutionTrace.Block(0x80122D18u);
            // Polling inside every loop lets interrupts be serviced during a sort that can run 19
            // passes.
            Interrupts.Poll(c,m);
            // slti   $v0, $t2, 0x13
            { uint t=c.T2; c.V0 = ((int)c.T2 < 19)?1u:0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2,10,unchecked((short)19u), c.V0,t); }
            // The 19-pass cap is what ends the sort when two equal entries keep swapping.
            if (c.V0 == 0u) break;
            // The previous pass swapped nothing, so the table is already in order.
            if (c.T4 == 0u) { c.T4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(12, 0, c.T4); break; }
            // move   $t4, $zero
            c.T4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(12, 0, c.T4);
            // move   $t0, $t6
            c.T0 = c.T6;
            // T0 walks adjacent pairs. T5 = T6 + (19 - T2) * 4, so pass 0 compares entries 0..19,
            // and each later pass stops one entry sooner.
            if (Pgxp.CpuTracking) PgxpCpu.Move(8,14, c.T0);
            // subu   $v0, $t7, $t2
            { uint t=c.T7; uint u=c.T2; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,15,10, c.V0,t,u); }
            // sll    $v0, $v0,  2
            { uint t=c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2, c.V0,t); }
            // addu   $t5, $v0, $t0
            { uint t=c.V0; uint u=c.T0; c.T5 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(13,2,8, c.T5,t,u); }
            // Each table word is a slot index; the record sits at base + index*892 + 0x28FC. For
            // example, index 3 gives base + 2676 + 10492 = base + 13168. The 892 comes from ((i*8
            // - i)*32 - i)*4. Index values are not range-checked.
            while (true)
            {
                ExecutionTrace.Block(0x80122D3Cu);
                Interrupts.Poll(c,m);
                // slt    $v0, $t0, $t5
                { uint t=c.T0; uint u=c.T5; c.V0 = (uint)(((int)t < (int)u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2,8,13, c.V0,t,u); }
                // The last pair of this pass has been compared.
                if (c.V0 == 0u) break;
                // lw     $v0, 0x0($t0)
                c.V0 = mem.ReadU32((uint)(c.T0 + 0u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0+0u, c.V0);
                // lw     $a0, 0x4($t0)
                c.A0 = mem.ReadU32((uint)(c.T0 + 4u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.T0+4u, c.A0);
                // sll    $v1, $v0,  3
                { uint t=c.V0; c.V1 = (uint)(c.V0 << 3); if (Pgxp.CpuTracking) PgxpCpu.Sll(3,2,3, c.V1,t); }
                // subu   $v1, $v1, $v0
                { uint t=c.V1; uint u=c.V0; c.V1 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(3,3,2, c.V1,t,u); }
                // sll    $v1, $v1,  5
                { uint t=c.V1; c.V1 = (uint)(c.V1 << 5); if (Pgxp.CpuTracking) PgxpCpu.Sll(3,3,5, c.V1,t); }
                // subu   $v1, $v1, $v0
                { uint t=c.V1; uint u=c.V0; c.V1 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(3,3,2, c.V1,t,u); }
                // sll    $v1, $v1,  2
                { uint t=c.V1; c.V1 = (uint)(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(3,3,2, c.V1,t); }
                // addiu  $v1, $v1, 0x28FC
                { uint t=c.V1; c.V1 = (uint)(c.V1 + 10492u); if (Pgxp.CpuTracking) PgxpCpu.Addi(3,3,unchecked((short)10492u), c.V1,t); }
                // addu   $v1, $t3, $v1
                { uint t=c.T3; uint u=c.V1; c.V1 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(3,11,3, c.V1,t,u); }
                // sll    $v0, $a0,  3
                { uint t=c.A0; c.V0 = (uint)(c.A0 << 3); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,4,3, c.V0,t); }
                // subu   $v0, $v0, $a0
                { uint t=c.V0; uint u=c.A0; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,4, c.V0,t,u); }
                // sll    $v0, $v0,  5
                { uint t=c.V0; c.V0 = (uint)(c.V0 << 5); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,5, c.V0,t); }
                // subu   $v0, $v0, $a0
                { uint t=c.V0; uint u=c.A0; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,4, c.V0,t,u); }
                // sll    $v0, $v0,  2
                { uint t=c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2, c.V0,t); }
                // addiu  $v0, $v0, 0x28FC
                { uint t=c.V0; c.V0 = (uint)(c.V0 + 10492u); if (Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)10492u), c.V0,t); }
                // addu   $t1, $t3, $v0
                { uint t=c.T3; uint u=c.V0; c.T1 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(9,11,2, c.T1,t,u); }
                // lw     $a3, 0x84($v1)
                c.A3 = mem.ReadU32((uint)(c.V1 + 132u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, c.V1+132u, c.A3);
                // lw     $a1, 0x84($t1)
                c.A1 = mem.ReadU32((uint)(c.T1 + 132u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.T1+132u, c.A1);
                // lw     $a0, 0x80($v1)
                c.A0 = mem.ReadU32((uint)(c.V1 + 128u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, c.V1+128u, c.A0);
                // sw     $a0, 0x0($sp)
                mem.WriteU32(c.SP, c.A0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP, c.A0);
                // lw     $v1, 0x80($t1)
                c.V1 = mem.ReadU32((uint)(c.T1 + 128u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T1+128u, c.V1);
                // move   $a2, $zero
                c.A2 = 0u;
                // A2 = 1 means swap the pair. It is cleared first and set only when the later
                // entry must move ahead.
                if (Pgxp.CpuTracking) PgxpCpu.Move(6,0, c.A2);
                // slt    $v0, $a3, $a1
                { uint t=c.A3; uint u=c.A1; c.V0 = (uint)(((int)t < (int)u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2,7,5, c.V0,t,u); }
                // sw     $v1, 0x0($sp)
                mem.WriteU32(c.SP, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP, c.V1);
                // Ordering rule: a higher +0x84 score comes first (signed compare). On equal
                // +0x84, a lower +0x80 score comes first. On both equal, the pair swaps when the
                // later slot's +0xF4 word is zero.
                bool setA2 = true;
                if (c.V0 == 0u)
                {
                    // slt    $v0, $v1, $a0
                    { uint t=c.V1; uint u=c.A0; c.V0 = (uint)(((int)t < (int)u) ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2,3,4, c.V0,t,u); }
                    // The earlier entry already has the larger +0x84 score, so the pair keeps its
                    // order.
                    if (c.A3 != c.A1)
                    {
                        setA2 = false;
                    }
                    else if (c.V0 == 0u)
                    {
                        // The earlier +0x80 score is already the lower one, so the order stays.
                        if (c.A0 != c.V1)
                        {
                            setA2 = false;
                        }
                        else
                        {
                            // lw     $v0, 0xF4($t1)
                            c.V0 = mem.ReadU32((uint)(c.T1 + 244u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T1+244u, c.V0);
                            // A full tie keeps its order only when the later slot's +0xF4 word is
                            // nonzero. When both flags are zero, the pair swaps on every pass.
                            if (c.V0 != 0u) setA2 = false;
                        }
                    }
                }
                if (setA2)
                {
                    // ori    $a2, $zero, 0x1
                    { uint t=0u; c.A2 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(6,0,1, c.A2,t); }
                }
                // Swaps the two index words, not the records, and sets T4 so another pass runs.
                if (c.A2 != 0u)
                {
                    // lw     $v1, 0x0($t0)
                    c.V1 = mem.ReadU32((uint)(c.T0 + 0u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T0+0u, c.V1);
                    // lw     $v0, 0x4($t0)
                    c.V0 = mem.ReadU32((uint)(c.T0 + 4u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.T0+4u, c.V0);
                    // ori    $t4, $zero, 0x1
                    { uint t=0u; c.T4 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(12,0,1, c.T4,t); }
                    // sw     $v0, 0x0($t0)
                    mem.WriteU32(c.T0, c.V0);
                    // Each tracker call follows the state change it mirrors and uses the same
                    // address and value.
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.T0+0u, c.V0);
                    // sw     $v1, 0x4($t0)
                    mem.WriteU32((uint)(c.T0 + 4u), c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.T0+4u, c.V1);
                }
                // addiu  $t0, $t0, 0x4
                { uint t=c.T0; c.T0 = (uint)(c.T0 + 4u); if (Pgxp.CpuTracking) PgxpCpu.Addi(8,8,unchecked((short)4u), c.T0,t); }
            }
            // addiu  $t2, $t2, 0x1
            { uint t=c.T2; c.T2 = (uint)(c.T2 + 1u); if (Pgxp.CpuTracking) PgxpCpu.Addi(10,10,unchecked((short)1u), c.T2,t); }
        }
        // lw     $v1, 0x708C($t3)
        c.V1 = mem.ReadU32((uint)(c.T3 + 28812u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3+28812u, c.V1);
        // sll    $v0, $v1,  3
        { uint t=c.V1; c.V0 = (uint)(c.V1 << 3); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,3, c.V0,t); }
        // subu   $v0, $v0, $v1
        { uint t=c.V0; uint u=c.V1; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3, c.V0,t,u); }
        // sll    $v0, $v0,  5
        { uint t=c.V0; c.V0 = (uint)(c.V0 << 5); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,5, c.V0,t); }
        // subu   $v0, $v0, $v1
        { uint t=c.V0; uint u=c.V1; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3, c.V0,t,u); }
        // sll    $v0, $v0,  2
        { uint t=c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2, c.V0,t); }
        // addu   $v0, $v0, $t3
        { uint t=c.V0; uint u=c.T3; c.V0 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,11, c.V0,t,u); }
        // addiu  $v0, $v0, 0x28FC
        { uint t=c.V0; c.V0 = (uint)(c.V0 + 10492u); if (Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)10492u), c.V0,t); }
        // lw     $v0, 0x80($v0)
        { uint addr=(uint)(c.V0 + 128u); c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
        // move   $a3, $zero
        c.A3 = 0u;
        // The slot now first in order gets place 0. Its two scores become the baseline for ties,
        // and A3 holds the current place.
        if (Pgxp.CpuTracking) PgxpCpu.Move(7,0, c.A3);
        // ori    $t2, $zero, 0x1
        { uint t=0u; c.T2 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(10,0,1, c.T2,t); }
        // sw     $v0, 0x0($sp)
        mem.WriteU32(c.SP, c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP, c.V0);
        // lw     $v1, 0x708C($t3)
        c.V1 = mem.ReadU32((uint)(c.T3 + 28812u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.T3+28812u, c.V1);
        // ori    $t0, $zero, 0xF77C
        { uint t=0u; c.T0 = 63356u; if (Pgxp.CpuTracking) PgxpCpu.Ori(8,0,63356, c.T0,t); }
        // addiu  $a0, $t3, 0x4
        c.A0 = (uint)(c.T3 + 4u);
        // A0 starts one word past the base so that A0+0x708C reads order entry 1. It advances by 4
        // together with T2.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(4,11,unchecked((short)4u), c.A0,c.T3);
        // move   $a2, $v0
        c.A2 = c.V0;
        // A2 and A1 hold the scores of the previous entry in order. A place changes only when
        // either score differs.
        if (Pgxp.CpuTracking) PgxpCpu.Move(6,2, c.A2);
        // sll    $v0, $v1,  3
        { uint t=c.V1; c.V0 = (uint)(c.V1 << 3); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,3, c.V0,t); }
        // subu   $v0, $v0, $v1
        { uint t=c.V0; uint u=c.V1; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3, c.V0,t,u); }
        // sll    $v0, $v0,  5
        { uint t=c.V0; c.V0 = (uint)(c.V0 << 5); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,5, c.V0,t); }
        // subu   $v0, $v0, $v1
        { uint t=c.V0; uint u=c.V1; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3, c.V0,t,u); }
        // sll    $v0, $v0,  2
        { uint t=c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2, c.V0,t); }
        // addu   $v0, $v0, $t3
        { uint t=c.V0; uint u=c.T3; c.V0 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,11, c.V0,t,u); }
        // addiu  $v0, $v0, 0x28FC
        { uint t=c.V0; c.V0 = (uint)(c.V0 + 10492u); if (Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)10492u), c.V0,t); }
        // lw     $a1, 0x84($v0)
        c.A1 = mem.ReadU32((uint)(c.V0 + 132u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, c.V0+132u, c.A1);
        // sll    $v1, $v1,  2
        { uint t=c.V1; c.V1 = (uint)(c.V1 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(3,3,2, c.V1,t); }
        // addu   $v1, $v1, $t3
        { uint t=c.V1; uint u=c.T3; c.V1 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,11, c.V1,t,u); }
        // ori    $v0, $zero, 0xF77C
        { uint t=0u; c.V0 = 63356u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2,0,63356, c.V0,t); }
        // addu   $v1, $v1, $v0
        { uint t=c.V1; uint u=c.V0; c.V1 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(3,3,2, c.V1,t,u); }
        // sw     $zero, 0x0($v1)
        mem.WriteU32(c.V1, 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1+0u, 0u);
        // slti   $v0, $t2, 0x14
        { uint t=c.T2; c.V0 = ((int)c.T2 < 20)?1u:0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2,10,unchecked((short)20u), c.V0,t); }
        // Assigns places to order positions 1..19.
        while (true)
        {
            ExecutionTrace.Block(0x80122E84u);
            Interrupts.Poll(c,m);
            if (c.V0 == 0u) break;
            // lw     $v1, 0x708C($a0)
            c.V1 = mem.ReadU32((uint)(c.A0 + 28812u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.A0+28812u, c.V1);
            // sll    $v0, $v1,  3
            { uint t=c.V1; c.V0 = (uint)(c.V1 << 3); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,3,3, c.V0,t); }
            // subu   $v0, $v0, $v1
            { uint t=c.V0; uint u=c.V1; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3, c.V0,t,u); }
            // sll    $v0, $v0,  5
            { uint t=c.V0; c.V0 = (uint)(c.V0 << 5); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,5, c.V0,t); }
            // subu   $v0, $v0, $v1
            { uint t=c.V0; uint u=c.V1; c.V0 = (uint)(t - u); if (Pgxp.CpuTracking) PgxpCpu.Sub(2,2,3, c.V0,t,u); }
            // sll    $v0, $v0,  2
            { uint t=c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2, c.V0,t); }
            // addiu  $v0, $v0, 0x28FC
            { uint t=c.V0; c.V0 = (uint)(c.V0 + 10492u); if (Pgxp.CpuTracking) PgxpCpu.Addi(2,2,unchecked((short)10492u), c.V0,t); }
            // addu   $v0, $t3, $v0
            { uint t=c.T3; uint u=c.V0; c.V0 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(2,11,2, c.V0,t,u); }
            // lw     $v1, 0x80($v0)
            c.V1 = mem.ReadU32((uint)(c.V0 + 128u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.V0+128u, c.V1);
            // sw     $v1, 0x0($sp)
            mem.WriteU32(c.SP, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP, c.V1);
            // lw     $v0, 0x84($v0)
            { uint addr=(uint)(c.V0 + 132u); c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0); }
            // A new score pair starts a new place equal to the position. Equal pairs share the
            // earlier place, so scores 50, 40, 40, 30 get places 0, 1, 1, 3. The +0xF4 flag does
            // not affect places.
            if (c.V1 != c.A2 || c.V0 != c.A1)
            {
                // move   $a2, $v1
                c.A2 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6,3, c.A2);
                // move   $a1, $v0
                c.A1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5,2, c.A1);
                // move   $a3, $t2
                c.A3 = c.T2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7,10, c.A3);
            }
            // lw     $v0, 0x708C($a0)
            c.V0 = mem.ReadU32((uint)(c.A0 + 28812u)); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.A0+28812u, c.V0);
            // addiu  $a0, $a0, 0x4
            { uint t=c.A0; c.A0 = (uint)(c.A0 + 4u); if (Pgxp.CpuTracking) PgxpCpu.Addi(4,4,unchecked((short)4u), c.A0,t); }
            // addiu  $t2, $t2, 0x1
            { uint t=c.T2; c.T2 = (uint)(c.T2 + 1u); if (Pgxp.CpuTracking) PgxpCpu.Addi(10,10,unchecked((short)1u), c.T2,t); }
            // sll    $v0, $v0,  2
            { uint t=c.V0; c.V0 = (uint)(c.V0 << 2); if (Pgxp.CpuTracking) PgxpCpu.Sll(2,2,2, c.V0,t); }
            // addu   $v0, $v0, $t3
            { uint t=c.V0; uint u=c.T3; c.V0 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,11, c.V0,t,u); }
            // addu   $v0, $v0, $t0
            { uint t=c.V0; uint u=c.T0; c.V0 = (uint)(t + u); if (Pgxp.CpuTracking) PgxpCpu.Add(2,2,8, c.V0,t,u); }
            // sw     $a3, 0x0($v0)
            mem.WriteU32(c.V0, c.A3);
            // The slot index from the order table selects the place word: base + index*4 + 0xF77C.
            if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.V0+0u, c.A3);
            // slti   $v0, $t2, 0x14
            { uint t=c.T2; c.V0 = ((int)c.T2 < 20)?1u:0u; if (Pgxp.CpuTracking) PgxpCpu.Slti(2,10,unchecked((short)20u), c.V0,t); }
        }
        // addiu  $sp, $sp,  8
        { uint t=c.SP; c.SP = (uint)(c.SP + 8u); if (Pgxp.CpuTracking) PgxpCpu.Addi(29,29,unchecked((short)8u), c.SP,t); }
    }

}
