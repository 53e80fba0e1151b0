/*
 * Runs per-node callbacks and unlinks nodes from doubly linked lists held in emulated memory, in
 * code that mirrors MIPS routines register for register. func_800F80B8 picks an action from a
 * table indexed by a node field, and then either calls a helper, dispatches through the node's
 * handler record, or does nothing. func_800F81A0 walks an owner's list from its head and hands
 * each node to func_800F81F0. func_800F81F0 detaches that node, fixes the owner's head, tail and
 * count, and then invokes the node's handler through the dispatcher. All three share CpuContext
 * registers and the stack in rdram, saving and restoring the registers they use.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes an owner-like record in A0, a node in A1 and a third value in A2. A1 and A2 are kept
    /// in S0 and S1 so that they survive the calls made here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F80B8(CpuContext ctx, IMemory rdram)
    {
        PSMemory m = (PSMemory)rdram;
        // Records entry at this routine's guest address for the execution trace.
        ExecutionTrace.Enter(0x800F80B8u);
        uint _g0;
        uint _g1;
        uint _g2;
        uint _g3;
        uint _g4;
        uint _g5;
        uint _g6;
        uint _g7;
        uint _gd0;
        uint _pa0;
        uint _pa1;
        uint _pa2;
        uint _pa3;
        uint _pat0;
        uint _pat1;
        uint _sa0;
        uint _sa1;
        uint _sa2;
        uint _sat0;
        uint _sat1;
        uint _sp;
        bool callHandler = false;
        _sp = ctx.SP;
        // Opens a 32-byte frame and stores RA, S1 and S0 at offsets 24, 20 and 16. The restore
        // block at the end reads them back from the same offsets.
        ctx.SP = ctx.SP - 32u;
        // Each Pgxp call repeats the preceding register operation for the PGXP tracker, using MIPS
        // register numbers: 29 is SP, 31 is RA, 16 and 17 are S0 and S1, and 2 to 6 are V0 to A2.
        if (Pgxp.CpuTracking) Addi(29, 29, unchecked((short)(-32)), ctx.SP, _sp);
        m.WriteU32(ctx.SP + 24u, ctx.RA);
        if (Pgxp.CpuTracking) Sw(31, ctx.SP + 24u, ctx.RA);
        m.WriteU32(ctx.SP + 20u, ctx.S1);
        if (Pgxp.CpuTracking) Sw(17, ctx.SP + 20u, ctx.S1);
        m.WriteU32(ctx.SP + 16u, ctx.S0);
        if (Pgxp.CpuTracking) Sw(16, ctx.SP + 16u, ctx.S0);
        _gd0 = ctx.A0 + 4u;
        ctx.V0 = m.ReadU32(_gd0);
        if (Pgxp.CpuTracking) Lw(2, _gd0, ctx.V0);
        ctx.S0 = ctx.A1;
        if (Pgxp.CpuTracking) Move(16, 5, ctx.S0);
        // A zero word at A0+4 skips all table logic and goes straight to the handler call further
        // down.
        if (ctx.V0 == 0u)
        {
            ctx.S1 = ctx.A2;
            if (Pgxp.CpuTracking) Move(17, 6, ctx.S1);
            callHandler = true;
        }
        else
        {
            ctx.S1 = ctx.A2;
            if (Pgxp.CpuTracking) Move(17, 6, ctx.S1);
            _sa0 = ctx.A0 + 8u;
            ctx.V0 = m.ReadU32(_sa0);
            if (Pgxp.CpuTracking) Lw(2, _sa0, ctx.V0);
            _sat0 = ctx.A0 + 4u;
            ctx.V1 = m.ReadU32(_sat0);
            if (Pgxp.CpuTracking) Lw(3, _sat0, ctx.V1);
            _g0 = ctx.V0;
            _g1 = ctx.V1;
            // Signed compare, so a negative word at A0+8 counts as smaller. For example,
            // 0xFFFFFFFF against 1 gives 1.
            ctx.V0 = ((int)_g0 < (int)_g1) ? 1u : 0u;
            if (Pgxp.CpuTracking) Slt(2, 2, 3, ctx.V0, _g0, _g1);
            if (ctx.V0 != 0u)
            {
                // RA is loaded with the guest return address before each direct call, matching
                // what a MIPS jal would leave.
                ctx.RA = 0x800F80F8u;
                if (Pgxp.CpuTracking) Const(31, ctx.RA);
                // func_800F7FC0 receives the caller's A0 and A1 unchanged. Its result is not
                // tested before func_800FE4D0 runs with S1 and S0.
                func_800F7FC0(ctx, rdram);
                ctx.A0 = ctx.S1;
                if (Pgxp.CpuTracking) Move(4, 17, ctx.A0);
                ctx.A1 = ctx.S0;
                if (Pgxp.CpuTracking) Move(5, 16, ctx.A1);
                ctx.RA = 0x800F8104u;
                if (Pgxp.CpuTracking) Const(31, ctx.RA);
                func_800FE4D0(ctx, rdram);
            }
            else
            {
                _sa1 = ctx.S0 + 28u;
                ctx.V1 = m.ReadU32(_sa1);
                if (Pgxp.CpuTracking) Lw(3, _sa1, ctx.V1);
                _g2 = ctx.V1;
                // Unsigned compare, so only field values 0 to 14 index the table. Any value of 15
                // or more only computes the shifted index below and reaches the restore steps
                // without calling anything.
                ctx.V0 = (ctx.V1 < 15u) ? 1u : 0u;
                if (Pgxp.CpuTracking) Sltiu(2, 3, 15, ctx.V0, _g2);
                if (ctx.V0 == 0u)
                {
                    _g3 = ctx.V1;
                    ctx.V0 = ctx.V1 << 2;
                    if (Pgxp.CpuTracking) Sll(2, 3, 2, ctx.V0, _g3);
                }
                else
                {
                    _g4 = ctx.V1;
                    ctx.V0 = ctx.V1 << 2;
                    if (Pgxp.CpuTracking) Sll(2, 3, 2, ctx.V0, _g4);
                    ctx.At = 0x800E0000u;
                    if (Pgxp.CpuTracking) Lui(1, ctx.At);
                    _g5 = ctx.At;
                    _g6 = ctx.V0;
                    ctx.At = _g5 + _g6;
                    if (Pgxp.CpuTracking) Add(1, 1, 2, ctx.At, _g5, _g6);
                    // The table entry is 4 bytes at 0x800E0000 plus index*4 minus 0x14D0. For
                    // index 3, the entry is read 12 bytes past the table start.
                    _sat1 = ctx.At - 0x14D0u;
                    ctx.V0 = m.ReadU32(_sat1);
                    if (Pgxp.CpuTracking) Lw(2, _sat1, ctx.V0);
                    _g7 = ctx.V0;
                    // Only four table targets are known here: two helper calls, the handler path,
                    // and a plain exit. Any other loaded address goes to the dispatcher.
                    switch (_g7)
                    {
                        case 0x800F8138u:
                            ctx.A1 = ctx.S0;
                            if (Pgxp.CpuTracking) Move(5, 16, ctx.A1);
                            ctx.RA = 0x800F8140u;
                            if (Pgxp.CpuTracking) Const(31, ctx.RA);
                            func_800F7CD8(ctx, rdram);
                            break;
                        case 0x800F8148u:
                            ctx.A1 = ctx.S0;
                            if (Pgxp.CpuTracking) Move(5, 16, ctx.A1);
                            ctx.RA = 0x800F8150u;
                            if (Pgxp.CpuTracking) Const(31, ctx.RA);
                            func_800F8028(ctx, rdram);
                            break;
                        case 0x800F8168u:
                            callHandler = true;
                            break;
                        // Ends with no call and goes straight to the register restore.
                        case 0x800F8188u:
                            break;
                        default:
                            // Jumps to the unknown target through the dispatcher and returns at
                            // once, without running the restore steps below.
                            Dispatcher.Call(ctx, rdram, ctx.V0);
                            return;
                    }
                    // After either helper, a nonzero V0 result is passed as A1 to func_800FE4D0
                    // with S1 as A0. A zero result skips that call.
                    if (_g7 == 0x800F8138u || _g7 == 0x800F8148u)
                    {
                        ctx.A0 = ctx.S1;
                        if (Pgxp.CpuTracking) Move(4, 17, ctx.A0);
                        if (ctx.V0 != 0u)
                        {
                            ctx.A1 = ctx.V0;
                            if (Pgxp.CpuTracking) Move(5, 2, ctx.A1);
                            ctx.RA = 0x800F8160u;
                            if (Pgxp.CpuTracking) Const(31, ctx.RA);
                            func_800FE4D0(ctx, rdram);
                        }
                    }
                }
            }
        }
        if (callHandler)
        {
            // The handler record pointer is read from node+56. Its halfword at +16 is an offset
            // and its word at +20 is the code address to call.
            _sa2 = ctx.S0 + 56u;
            ctx.V0 = m.ReadU32(_sa2);
            if (Pgxp.CpuTracking) Lw(2, _sa2, ctx.V0);
            _pa0 = ctx.V0 + 16u;
            ctx.A0 = m.ReadU16(_pa0);
            if (Pgxp.CpuTracking) Lh(4, _pa0, ctx.A0);
            _pa1 = ctx.V0 + 20u;
            ctx.V0 = m.ReadU32(_pa1);
            if (Pgxp.CpuTracking) Lw(2, _pa1, ctx.V0);
            _g0 = ctx.A0;
            ctx.A0 = ctx.A0 << 16;
            if (Pgxp.CpuTracking) Sll(4, 4, 16, ctx.A0, _g0);
            _g1 = ctx.A0;
            // The shift pair sign-extends the 16-bit offset. For example, 0xFFF0 becomes
            // 0xFFF00000 and then 0xFFFFFFF0, which is -16, so A0 ends up as the node address
            // minus 16. A value of 0x0010 stays 16.
            ctx.A0 = (uint)((int)ctx.A0 >> 16);
            if (Pgxp.CpuTracking) Sra(4, 4, 16, ctx.A0, _g1);
            _g2 = ctx.S0;
            _g3 = ctx.A0;
            ctx.A0 = _g2 + _g3;
            if (Pgxp.CpuTracking) Add(4, 16, 4, ctx.A0, _g2, _g3);
            ctx.RA = 0x800F8188u;
            // The handler runs through the dispatcher with A0 set to the adjusted node address. RA
            // holds the address of the plain-exit case above.
            Dispatcher.Call(ctx, rdram, ctx.V0);
        }
        // Reloads RA, S1 and S0 from the frame and pops the 32 bytes. This runs on every path
        // except the default dispatch.
        _pa2 = ctx.SP + 24u;
        ctx.RA = m.ReadU32(_pa2);
        if (Pgxp.CpuTracking) Lw(31, _pa2, ctx.RA);
        _pa3 = ctx.SP + 20u;
        ctx.S1 = m.ReadU32(_pa3);
        if (Pgxp.CpuTracking) Lw(17, _pa3, ctx.S1);
        _pat0 = ctx.SP + 16u;
        ctx.S0 = m.ReadU32(_pat0);
        if (Pgxp.CpuTracking) Lw(16, _pat0, ctx.S0);
        _pat1 = ctx.SP;
        ctx.SP = ctx.SP + 32u;
        if (Pgxp.CpuTracking) Addi(29, 29, 32, ctx.SP, _pat1);
    }

    /// <summary>
    /// Takes an owner record in A0 and keeps it in S1. It loads the first node from A0+12 into S0
    /// and follows the word at node+4 to reach each next node until it reads zero.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F81A0(CpuContext ctx, IMemory rdram)
    {
        PSMemory m = (PSMemory)rdram;
        ExecutionTrace.Enter(0x800F81A0u);
        uint _g0;
        uint _g1;
        uint _pa0;
        uint _sa0;
        uint _sa1;
        uint _sa2;
        uint _sp;
        _sp = ctx.SP;
        ctx.SP = ctx.SP - 32u;
        if (Pgxp.CpuTracking) Addi(29, 29, unchecked((short)(-32)), ctx.SP, _sp);
        m.WriteU32(ctx.SP + 20u, ctx.S1);
        if (Pgxp.CpuTracking) Sw(17, ctx.SP + 20u, ctx.S1);
        ctx.S1 = ctx.A0;
        if (Pgxp.CpuTracking) Move(17, 4, ctx.S1);
        m.WriteU32(ctx.SP + 24u, ctx.RA);
        if (Pgxp.CpuTracking) Sw(31, ctx.SP + 24u, ctx.RA);
        m.WriteU32(ctx.SP + 16u, ctx.S0);
        if (Pgxp.CpuTracking) Sw(16, ctx.SP + 16u, ctx.S0);
        _pa0 = ctx.S1 + 12u;
        // An empty list, with zero at +12, leaves the loop on its first test without calling
        // anything.
        ctx.S0 = m.ReadU32(_pa0);
        if (Pgxp.CpuTracking) Lw(16, _pa0, ctx.S0);
        while (true)
        {
            ExecutionTrace.Block(0x800F81B8u);
            // Interrupts are polled once per iteration, so long lists still let pending interrupts
            // run between nodes.
            RecompOne.Runtime.Interrupts.Poll(ctx, rdram);
            if (ctx.S0 == 0u)
            {
                ctx.A1 = ctx.S0;
                if (Pgxp.CpuTracking) Move(5, 16, ctx.A1);
                break;
            }
            ctx.A1 = ctx.S0;
            if (Pgxp.CpuTracking) Move(5, 16, ctx.A1);
            _sa0 = ctx.S0 + 4u;
            // The next link must be read before func_800F81F0 runs, because that call zeroes
            // node+4 and node+8. Reading it afterwards would end the walk after the first node.
            ctx.S0 = m.ReadU32(_sa0);
            if (Pgxp.CpuTracking) Lw(16, _sa0, ctx.S0);
            ctx.A0 = ctx.S1;
            if (Pgxp.CpuTracking) Move(4, 17, ctx.A0);
            ctx.RA = 0x800F81D0u;
            if (Pgxp.CpuTracking) Const(31, ctx.RA);
            // Called with A0 as the owner and A1 as the current node.
            func_800F81F0(ctx, rdram);
        }
        _sa1 = ctx.SP + 24u;
        ctx.RA = m.ReadU32(_sa1);
        if (Pgxp.CpuTracking) Lw(31, _sa1, ctx.RA);
        _sa2 = ctx.SP + 20u;
        ctx.S1 = m.ReadU32(_sa2);
        if (Pgxp.CpuTracking) Lw(17, _sa2, ctx.S1);
        _g0 = ctx.SP + 16u;
        ctx.S0 = m.ReadU32(_g0);
        if (Pgxp.CpuTracking) Lw(16, _g0, ctx.S0);
        _g1 = ctx.SP;
        ctx.SP = ctx.SP + 32u;
        if (Pgxp.CpuTracking) Addi(29, 29, 32, ctx.SP, _g1);
    }

    /// <summary>
    /// Removes node A1 from owner A0's list and then invokes the node's handler. The owner is laid
    /// out with a count at +8, the head at +12 and the tail at +16; each node has its forward link
    /// at +4 and its back link at +8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800F81F0(CpuContext ctx, IMemory rdram)
    {
        PSMemory m = (PSMemory)rdram;
        ExecutionTrace.Enter(0x800F81F0u);
        uint _g0;
        uint _g1;
        uint _g10;
        uint _g11;
        uint _g12;
        uint _g13;
        uint _g2;
        uint _g3;
        uint _g4;
        uint _g5;
        uint _g6;
        uint _g7;
        uint _g8;
        uint _g9;
        uint _sa0;
        uint _sa1;
        uint _sa2;
        uint _sa3;
        uint _sat0;
        uint _sat1;
        uint _sat2;
        uint _sat3;
        uint _sp;
        _sp = ctx.SP;
        ctx.SP = ctx.SP - 24u;
        if (Pgxp.CpuTracking) Addi(29, 29, unchecked((short)(-24)), ctx.SP, _sp);
        m.WriteU32(ctx.SP + 16u, ctx.RA);
        if (Pgxp.CpuTracking) Sw(31, ctx.SP + 16u, ctx.RA);
        _sa0 = ctx.A0 + 8u;
        ctx.V0 = m.ReadU32(_sa0);
        if (Pgxp.CpuTracking) Lw(2, _sa0, ctx.V0);
        _g0 = ctx.V0;
        // The count drops by one with unsigned wraparound, so a count of 0 becomes 0xFFFFFFFF.
        ctx.V0 = ctx.V0 - 1u;
        if (Pgxp.CpuTracking) Addi(2, 2, unchecked((short)(-1)), ctx.V0, _g0);
        m.WriteU32(ctx.A0 + 8u, ctx.V0);
        if (Pgxp.CpuTracking) Sw(2, ctx.A0 + 8u, ctx.V0);
        _sa1 = ctx.A0 + 8u;
        ctx.V0 = m.ReadU32(_sa1);
        if (Pgxp.CpuTracking) Lw(2, _sa1, ctx.V0);
        _sa2 = ctx.A1 + 8u;
        ctx.V0 = m.ReadU32(_sa2);
        if (Pgxp.CpuTracking) Lw(2, _sa2, ctx.V0);
        // When the node has a predecessor, that predecessor's forward link at +4 is pointed past
        // the node.
        if (ctx.V0 != 0u)
        {
            _sat0 = ctx.A1 + 8u;
            ctx.V1 = m.ReadU32(_sat0);
            if (Pgxp.CpuTracking) Lw(3, _sat0, ctx.V1);
            _sat1 = ctx.A1 + 4u;
            ctx.V0 = m.ReadU32(_sat1);
            if (Pgxp.CpuTracking) Lw(2, _sat1, ctx.V0);
            m.WriteU32(ctx.V1 + 4u, ctx.V0);
            if (Pgxp.CpuTracking) Sw(2, ctx.V1 + 4u, ctx.V0);
        }
        _sa3 = ctx.A1 + 4u;
        ctx.V0 = m.ReadU32(_sa3);
        if (Pgxp.CpuTracking) Lw(2, _sa3, ctx.V0);
        // When the node has a successor, that successor's back link at +8 is pointed to the node's
        // predecessor, or to zero.
        if (ctx.V0 != 0u)
        {
            _sat2 = ctx.A1 + 4u;
            ctx.V1 = m.ReadU32(_sat2);
            if (Pgxp.CpuTracking) Lw(3, _sat2, ctx.V1);
            _sat3 = ctx.A1 + 8u;
            ctx.V0 = m.ReadU32(_sat3);
            if (Pgxp.CpuTracking) Lw(2, _sat3, ctx.V0);
            m.WriteU32(ctx.V1 + 8u, ctx.V0);
            if (Pgxp.CpuTracking) Sw(2, ctx.V1 + 8u, ctx.V0);
        }
        _g1 = ctx.A0 + 12u;
        ctx.V0 = m.ReadU32(_g1);
        if (Pgxp.CpuTracking) Lw(2, _g1, ctx.V0);
        // Removing the head node moves the owner's head to the node's successor.
        if (ctx.A1 == ctx.V0)
        {
            _g2 = ctx.A1 + 4u;
            ctx.V0 = m.ReadU32(_g2);
            if (Pgxp.CpuTracking) Lw(2, _g2, ctx.V0);
            m.WriteU32(ctx.A0 + 12u, ctx.V0);
            if (Pgxp.CpuTracking) Sw(2, ctx.A0 + 12u, ctx.V0);
        }
        _g3 = ctx.A0 + 16u;
        ctx.V0 = m.ReadU32(_g3);
        if (Pgxp.CpuTracking) Lw(2, _g3, ctx.V0);
        // Removing the tail node moves the owner's tail to the node's predecessor.
        if (ctx.A1 == ctx.V0)
        {
            _g4 = ctx.A1 + 8u;
            ctx.V0 = m.ReadU32(_g4);
            if (Pgxp.CpuTracking) Lw(2, _g4, ctx.V0);
            m.WriteU32(ctx.A0 + 16u, ctx.V0);
            if (Pgxp.CpuTracking) Sw(2, ctx.A0 + 16u, ctx.V0);
        }
        _g5 = ctx.A1 + 56u;
        // The handler record is taken from node+56 before the links are cleared. Its halfword
        // offset at +16 and code address at +20 are then used as in func_800F80B8.
        ctx.V0 = m.ReadU32(_g5);
        if (Pgxp.CpuTracking) Lw(2, _g5, ctx.V0);
        _g6 = ctx.V0 + 16u;
        ctx.A0 = m.ReadU16(_g6);
        if (Pgxp.CpuTracking) Lh(4, _g6, ctx.A0);
        // Both links are zeroed, so the detached node no longer points into the list.
        m.WriteU32(ctx.A1 + 4u, 0u);
        if (Pgxp.CpuTracking) Sw(0, ctx.A1 + 4u, 0u);
        m.WriteU32(ctx.A1 + 8u, 0u);
        if (Pgxp.CpuTracking) Sw(0, ctx.A1 + 8u, 0u);
        _g7 = ctx.V0 + 20u;
        ctx.V0 = m.ReadU32(_g7);
        if (Pgxp.CpuTracking) Lw(2, _g7, ctx.V0);
        _g8 = ctx.A0;
        ctx.A0 = ctx.A0 << 16;
        if (Pgxp.CpuTracking) Sll(4, 4, 16, ctx.A0, _g8);
        _g9 = ctx.A0;
        // Sign-extends the 16-bit offset. For example, 0x0008 gives A0 = node + 8, and 0xFFF8
        // gives A0 = node - 8.
        ctx.A0 = (uint)((int)ctx.A0 >> 16);
        if (Pgxp.CpuTracking) Sra(4, 4, 16, ctx.A0, _g9);
        _g10 = ctx.A1;
        _g11 = ctx.A0;
        ctx.A0 = _g10 + _g11;
        if (Pgxp.CpuTracking) Add(4, 5, 4, ctx.A0, _g10, _g11);
        ctx.RA = 0x800F82ACu;
        // The handler address from the record is called through the dispatcher, with RA set to the
        // point just after this call.
        Dispatcher.Call(ctx, rdram, ctx.V0);
        _g12 = ctx.SP + 16u;
        // Restores RA and pops the 24-byte frame. This routine saved only RA.
        ctx.RA = m.ReadU32(_g12);
        if (Pgxp.CpuTracking) Lw(31, _g12, ctx.RA);
        _g13 = ctx.SP;
        ctx.SP = ctx.SP + 24u;
        if (Pgxp.CpuTracking) Addi(29, 29, 24, ctx.SP, _g13);
    }
}
