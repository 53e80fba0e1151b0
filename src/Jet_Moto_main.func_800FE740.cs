/*
 * Unlinks a node from a doubly linked list held in a container record, and keeps the container's
 * stored node count in step. The container pointer arrives in A0 and is kept in S0; the node
 * pointer arrives in A1 and is kept in S1. Each node links forward through its word at +16 and
 * back through +20. The container holds the first node at +188, gets the new last node at +192,
 * and keeps the count at +196. Which of the node's links are zero picks one of four cases, and
 * func_800FE414 is called with the container whenever a walk of the list gives a count that
 * differs from the stored one.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

#nullable disable

namespace Recompiled;
public static unsafe partial class Jet_Moto_main {
    /// <summary>
    /// Callers pass all state through the shared CpuContext and memory, so the method returns
    /// nothing and leaves its results in guest memory and registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800FE740(CpuContext c, IMemory m){
        // The PlayStation memory type is needed for the typed 32-bit reads and writes used below,
        // so the cast fails on any other IMemory.
        var psMemory = (PSMemory)m;
        ExecutionTrace.Enter(0x800FE740);
        {
            // frame size: 32
            uint ___old_sp___ = c.SP >> 0;
            // The 32-byte frame holds S0 at +16, S1 at +20 and RA at +24. These callee-saved
            // registers are overwritten here or by the calls to func_800FE414, and are reloaded at
            // the end.
            c.SP = c.SP - 32U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, ___old_sp___);
            psMemory.WriteU32(c.SP + 20U, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20U, c.S1);
            
            // S1 keeps the node pointer across the calls to func_800FE414, since A1 is not
            // preserved by a callee.
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            
            psMemory.WriteU32(c.SP + 24U, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24U, c.RA);
            
            psMemory.WriteU32(c.SP + 16U, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16U, c.S0);
            
            // The node's back link at +20 is read first; it being zero means no node precedes this
            // one.
            c.V0 = psMemory.ReadU32(c.S1 + 20U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20U, c.V0);
            
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            
            // V1 is the node counter for the walk below. It starts at 0 here, and each branch
            // walks only once before the final walk resets it.
            c.V1 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            
            // Both arms clear A0. The back link alone decides whether the forward link at +16
            // needs to be tested.
            if (c.V0 != 0) {
                c.A0 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            } else {
                c.A0 = 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                c.V0 = psMemory.ReadU32(c.S1 + 16U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 16U, c.V0);
                // This is an unsigned compare against 1, so it yields 1 only when the forward link
                // is 0. For example, links (+20=0, +16=0) give A0=1, and links (+20=0,
                // +16=nonzero) give A0=0.
                c.A0 = c.V0 < 1 ? 1U : 0U;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(4, 2, 1, c.A0, c.V0);
            }
            // Case 1: the node has neither link, so it is treated as the only node in the list.
            if (c.A0 != 0) {
                c.V0 = psMemory.ReadU32(c.S0 + 188U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 188U, c.V0);
                // Counts nodes by following +16 links from the first node until a zero link. For a
                // list A→B→C this ends with V1=3.
                while (true) {
                    ExecutionTrace.Block(0x800FE780);
                    // Polling on every step lets pending interrupts run during walks of any
                    // length.
                    Interrupts.Poll(c, m);
                    // The cursor passes through the global word at GP+320 on each step, so that
                    // word ends up as zero once the walk finishes.
                    psMemory.WriteU32(c.GP + 320U, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 320U, c.V0);
                    c.V0 = psMemory.ReadU32(c.GP + 320U);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 320U, c.V0);
                    if (c.V0 == 0) {
                        break;
                    }
                    uint nextAddr = c.V0 + 16U;
                    c.V0 = psMemory.ReadU32(nextAddr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, nextAddr, c.V0);
                    uint previous = c.V1;
                    c.V1 = c.V1 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, previous);
                }
                // The count is compared against the stored count before anything is unlinked, so
                // here the list should still include the node.
                c.V0 = psMemory.ReadU32(c.S0 + 196U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
                // On a mismatch, the container is handed to func_800FE414. The list itself is not
                // changed by this check.
                if (c.V1 != c.V0) {
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    // RA is set to the guest address just after this call site, as the callee
                    // would see it on hardware.
                    c.RA = 0x800FE7BC;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800FE414(c, m);
                }
                // Removing the only node leaves the container with zero in both its first-node and
                // last-node words.
                psMemory.WriteU32(c.S0 + 188U, 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 188U, 0U);
                psMemory.WriteU32(c.S0 + 192U, 0U);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 192U, 0U);
            } else {
                // Reaching here means at least one link is set. A zero back link then means the
                // node is first in a list of two or more.
                c.V0 = psMemory.ReadU32(c.S1 + 20U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20U, c.V0);
                if (c.V0 == 0) {
                    c.V0 = psMemory.ReadU32(c.S0 + 188U);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 188U, c.V0);
                    while (true) {
                        ExecutionTrace.Block(0x800FE7E0);
                        Interrupts.Poll(c, m);
                        psMemory.WriteU32(c.GP + 320U, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 320U, c.V0);
                        c.V0 = psMemory.ReadU32(c.GP + 320U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 320U, c.V0);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint nextAddr = c.V0 + 16U;
                        c.V0 = psMemory.ReadU32(nextAddr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, nextAddr, c.V0);
                        uint previous = c.V1;
                        c.V1 = c.V1 + 1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, previous);
                    }
                    c.V0 = psMemory.ReadU32(c.S0 + 196U);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
                    if (c.V1 != c.V0) {
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 0x800FE81C;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800FE414(c, m);
                    }
                    // Case 2: the node's successor becomes the container's first node.
                    c.V0 = psMemory.ReadU32(c.S1 + 16U);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 16U, c.V0);
                    psMemory.WriteU32(c.S0 + 188U, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 188U, c.V0);
                    c.V0 = psMemory.ReadU32(c.S1 + 16U);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 16U, c.V0);
                    // The new first node's back link at +20 is cleared, so it no longer points at
                    // the removed node.
                    psMemory.WriteU32(c.V0 + 20U, 0U);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 20U, 0U);
                    // Clearing the removed node's forward link leaves both of its links zero, as a
                    // detached node needs for case 1 on any later call.
                    psMemory.WriteU32(c.S1 + 16U, 0U);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 16U, 0U);
                } else {
                    c.V0 = psMemory.ReadU32(c.S1 + 16U);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 16U, c.V0);
                    // Reaching here means the back link is set. A zero forward link then means the
                    // node is last in the list.
                    if (c.V0 == 0) {
                        c.V0 = psMemory.ReadU32(c.S0 + 188U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 188U, c.V0);
                        while (true) {
                            ExecutionTrace.Block(0x800FE850);
                            Interrupts.Poll(c, m);
                            psMemory.WriteU32(c.GP + 320U, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 320U, c.V0);
                            c.V0 = psMemory.ReadU32(c.GP + 320U);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 320U, c.V0);
                            if (c.V0 == 0) {
                                break;
                            }
                            uint nextAddr = c.V0 + 16U;
                            c.V0 = psMemory.ReadU32(nextAddr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, nextAddr, c.V0);
                            uint previous = c.V1;
                            c.V1 = c.V1 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, previous);
                        }
                        c.V0 = psMemory.ReadU32(c.S0 + 196U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
                        if (c.V1 != c.V0) {
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            c.RA = 0x800FE88C;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800FE414(c, m);
                        }
                        // Case 3: the node's predecessor is stored at container +192 and becomes
                        // the end of the list.
                        c.V0 = psMemory.ReadU32(c.S1 + 20U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20U, c.V0);
                        psMemory.WriteU32(c.S0 + 192U, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 192U, c.V0);
                        c.V0 = psMemory.ReadU32(c.S1 + 20U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20U, c.V0);
                        // The new last node's forward link is zeroed, so walks from the first node
                        // stop there.
                        psMemory.WriteU32(c.V0 + 16U, 0U);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V0 + 16U, 0U);
                        psMemory.WriteU32(c.S1 + 20U, 0U);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 20U, 0U);
                    } else {
                        // Case 4: the node has both links, so its neighbours are joined directly
                        // around it.
                        c.V0 = psMemory.ReadU32(c.S0 + 188U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 188U, c.V0);
                        while (true) {
                            ExecutionTrace.Block(0x800FE8B4);
                            Interrupts.Poll(c, m);
                            psMemory.WriteU32(c.GP + 320U, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 320U, c.V0);
                            c.V0 = psMemory.ReadU32(c.GP + 320U);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 320U, c.V0);
                            if (c.V0 == 0) {
                                break;
                            }
                            uint nextAddr = c.V0 + 16U;
                            c.V0 = psMemory.ReadU32(nextAddr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, nextAddr, c.V0);
                            uint previous = c.V1;
                            c.V1 = c.V1 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, previous);
                        }
                        c.V0 = psMemory.ReadU32(c.S0 + 196U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
                        if (c.V1 != c.V0) {
                            c.A0 = c.S0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                            c.RA = 0x800FE8F0;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800FE414(c, m);
                        }
                        c.V1 = psMemory.ReadU32(c.S1 + 20U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 20U, c.V1);
                        c.V0 = psMemory.ReadU32(c.S1 + 16U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 16U, c.V0);
                        // The predecessor's forward link takes the node's successor. For A↔B↔C
                        // with B removed, this makes A+16 point at C.
                        psMemory.WriteU32(c.V1 + 16U, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 16U, c.V0);
                        c.V1 = psMemory.ReadU32(c.S1 + 16U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, c.S1 + 16U, c.V1);
                        c.V0 = psMemory.ReadU32(c.S1 + 20U);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S1 + 20U, c.V0);
                        // The successor's back link takes the node's predecessor, so C+20 points
                        // at A. Both links of B are then zeroed.
                        psMemory.WriteU32(c.V1 + 20U, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1 + 20U, c.V0);
                        psMemory.WriteU32(c.S1 + 20U, 0U);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 20U, 0U);
                        psMemory.WriteU32(c.S1 + 16U, 0U);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S1 + 16U, 0U);
                    }
                }
            }
            // The stored count is lowered by one for the removed node in every case, with no check
            // for zero. A count of 0 wraps to 0xFFFFFFFF.
            c.V0 = psMemory.ReadU32(c.S0 + 196U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
            uint oldCount = c.V0;
            c.V0 = c.V0 - 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, oldCount);
            psMemory.WriteU32(c.S0 + 196U, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 196U, c.V0);
            // This value is overwritten at once, so only the memory access itself takes effect.
            c.V0 = psMemory.ReadU32(c.S0 + 196U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
            c.V0 = psMemory.ReadU32(c.S0 + 188U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 188U, c.V0);
            // The counter is reset because the earlier walk left V1 holding the length before
            // removal.
            c.V1 = 0U;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 0, c.V1);
            // The list is walked again after removal. For A↔C after B is removed, V1 ends at 2 and
            // matches the count lowered from 3 to 2, so no call is made.
            while (true) {
                ExecutionTrace.Block(0x800FE934);
                Interrupts.Poll(c, m);
                psMemory.WriteU32(c.GP + 320U, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 320U, c.V0);
                c.V0 = psMemory.ReadU32(c.GP + 320U);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.GP + 320U, c.V0);
                if (c.V0 == 0) {
                    break;
                }
                uint nextAddr = c.V0 + 16U;
                c.V0 = psMemory.ReadU32(nextAddr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, nextAddr, c.V0);
                uint previous = c.V1;
                c.V1 = c.V1 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, previous);
            }
            c.V0 = psMemory.ReadU32(c.S0 + 196U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, c.S0 + 196U, c.V0);
            // func_800FE414 runs only if the walked length still differs from the updated count
            // after unlinking.
            if (c.V1 != c.V0) {
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x800FE96C;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FE414(c, m);
            }
            // RA, S1 and S0 are reloaded from the frame and SP is raised by 32, returning the
            // caller's registers as they were on entry.
            c.RA = psMemory.ReadU32(c.SP + 24U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24U, c.RA);
            c.S1 = psMemory.ReadU32(c.SP + 20U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20U, c.S1);
            c.S0 = psMemory.ReadU32(c.SP + 16U);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16U, c.S0);
            uint ___restore_sp___ = c.SP;
            c.SP = c.SP + 32U;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, ___restore_sp___);
            // return
        }
    }
}
