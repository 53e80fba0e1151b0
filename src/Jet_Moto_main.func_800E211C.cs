/*
 * Runs small MIPS-style routines against a shared CpuContext and memory, and mirrors each register
 * or memory step into the Pgxp tracker when CpuTracking is on. Every method opens a 24-byte stack
 * frame, keeps the caller's RA at SP+16 across its nested calls, and restores both RA and SP on
 * exit. Arguments and results travel only in CpuContext registers, not in C# parameters or return
 * values. Three of the methods simply forward to one callee each. Two pass a fixed first argument
 * to DMACallback. func_800E21C4 branches on its argument: it either writes to words reached
 * through pointers held at fixed addresses and calls func_800E22CC, or it calls func_800E2664 and
 * then func_800E2654.
 */
namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Forwards to func_800E2360 inside its own frame. Only SP and RA are changed here, so A0–A3
    /// reach the callee as the caller left them, and whatever the callee leaves in V0/V1 comes back
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E211C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        // Each method passes its own distinct constant to the trace, so trace entries can tell the
        // methods apart.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148409628u);
        // The pre-decrement SP is kept so the Pgxp Addi record gets both the source and the result
        // of the change to register 29, which is SP.
        uint tracked_t0 = c.SP;
        c.SP = c.SP - 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tracked_t0);
        }
        // RA must be saved because the call below overwrites c.RA. Without this store the caller's
        // link would be lost. The slot at SP+16 lies inside the 24-byte frame.
        ps.WriteU32(c.SP + 16u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        // RA is set to 2148409644, which is 16 above this method's trace constant 2148409628, and
        // the callee sees this as its return link.
        c.RA = 2148409644u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800E2360(c, m);
        // The reload has to come before SP is raised, because the slot address is relative to SP.
        uint addr = c.SP + 16u;
        c.RA = ps.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        }
        uint tracked_t1 = c.SP;
        // Adding back exactly the 24 subtracted on entry leaves SP where the caller had it.
        c.SP = c.SP + 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tracked_t1);
        }
    }

    /// <summary>
    /// Same frame, RA save and restore as func_800E211C, but the call goes to func_800E23F0 with RA
    /// set to 2148409676 (trace constant + 16).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E213C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148409660u);
        uint tracked_t0 = c.SP;
        c.SP = c.SP - 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tracked_t0);
        }
        ps.WriteU32(c.SP + 16u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        c.RA = 2148409676u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800E23F0(c, m);
        uint addr = c.SP + 16u;
        c.RA = ps.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        }
        uint tracked_t1 = c.SP;
        c.SP = c.SP + 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tracked_t1);
        }
    }

    /// <summary>
    /// Same shape again, forwarding to func_800E2488 with RA 2148409708 (trace constant + 16).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E215C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148409692u);
        uint tracked_t0 = c.SP;
        c.SP = c.SP - 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tracked_t0);
        }
        ps.WriteU32(c.SP + 16u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        c.RA = 2148409708u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        func_800E2488(c, m);
        uint addr = c.SP + 16u;
        c.RA = ps.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        }
        uint tracked_t1 = c.SP;
        c.SP = c.SP + 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tracked_t1);
        }
    }

    /// <summary>
    /// Calls DMACallback with A0 = 0 and A1 = the value this method received in A0, so the argument
    /// moves one register over and the first slot is fixed at 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void DecDCTinCallback(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148409724u);
        uint tracked_t0 = c.SP;
        c.SP = c.SP - 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tracked_t0);
        }
        ps.WriteU32(c.SP + 16u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        // The copy into A1 must happen before A0 is cleared. In the reverse order both registers
        // would hold 0.
        c.A1 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
        }
        c.A0 = 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
        }
        c.RA = 2148409744u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        // Nothing after this call touches V0 or V1, so whatever DMACallback returns is passed
        // straight back to this method's caller.
        DMACallback(c, m);
        uint addr = c.SP + 16u;
        c.RA = ps.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        }
        uint tracked_t1 = c.SP;
        c.SP = c.SP + 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tracked_t1);
        }
    }

    /// <summary>
    /// Identical to DecDCTinCallback except that DMACallback gets 1 in A0 instead of 0. The
    /// incoming A0 is again moved into A1 first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E21A0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148409760u);
        uint tracked_t0 = c.SP;
        c.SP = c.SP - 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tracked_t0);
        }
        ps.WriteU32(c.SP + 16u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
        }
        c.A1 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
        }
        // tracked_t1 is the value of register 0, which is the zero source of the ori that builds
        // the constant 1.
        uint tracked_t1 = 0u;
        c.A0 = 1u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 1, c.A0, tracked_t1);
        }
        c.RA = 2148409780u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
        }
        DMACallback(c, m);
        uint addr = c.SP + 16u;
        c.RA = ps.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        }
        uint tracked_t2 = c.SP;
        c.SP = c.SP + 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tracked_t2);
        }
    }

    /// <summary>
    /// Picks one of three paths from the value in A0: 0, 1, or any other value. The 0 and 1 paths
    /// write through pointers read from fixed addresses. The last path calls func_800E2664 and then
    /// func_800E2654.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800E21C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Memory.PSMemory ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(2148409796u);
        uint tracked_t0 = c.SP;
        c.SP = c.SP - 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, tracked_t0);
        }
        // The mode is copied into A1 so the branches can test A1 while A0 is reused for call
        // arguments.
        c.A1 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 4, c.A1);
        }
        // Mode 0 path. Both outer branches store RA at SP+16 before any call, so the shared
        // epilogue at the end can reload it whichever path ran.
        if (c.A1 == 0)
        {
            ps.WriteU32(c.SP + 16u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            // Reads a pointer from 2148898468 (2148925440 − 26972) and writes 2147483648 to the
            // word it points at. The same pointer is read again later and written a second time.
            c.V1 = 2148925440u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            }
            uint addr0 = c.V1 - 26972u;
            c.V1 = ps.ReadU32(addr0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr0, c.V1);
            }
            c.V0 = 2147483648u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            ps.WriteU32(c.V1, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1, c.V0);
            }
            c.V0 = 2148925440u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            // Reads a pointer from 2148898424 (2148925440 − 27016) and stores 0 through it.
            uint addr1 = c.V0 - 27016u;
            c.V0 = ps.ReadU32(addr1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr1, c.V0);
            }
            // A0 becomes 2148898152 (2148925440 − 27288), the first argument for the first
            // func_800E22CC call. It is set this early but survives, because only V0, V1 and A1
            // are written before that call.
            c.A0 = 2148925440u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            }
            uint tracked_t2 = c.A0;
            c.A0 = c.A0 - 27288u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -27288, c.A0, tracked_t2);
            }
            ps.WriteU32(c.V0, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V0, 0u);
            }
            c.V0 = 2148925440u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            // Reads a pointer from 2148898436 (2148925440 − 27004) and stores 0 through it.
            uint addr2 = c.V0 - 27004u;
            c.V0 = ps.ReadU32(addr2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr2, c.V0);
            }
            uint tracked_t3 = 0u;
            // A1 = 32 is the second argument for the first func_800E22CC call.
            c.A1 = 32u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 32, c.A1, tracked_t3);
            }
            ps.WriteU32(c.V0, 0u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V0, 0u);
            }
            c.V1 = 2148925440u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            }
            // The pointer at 2148898468 is read again and 1610612736 is stored through it. This
            // store comes after the two zero stores, so that word first receives 2147483648 and
            // finally 1610612736.
            uint addr3 = c.V1 - 26972u;
            c.V1 = ps.ReadU32(addr3);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr3, c.V1);
            }
            c.V0 = 1610612736u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
            }
            ps.WriteU32(c.V1, c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1, c.V0);
            }
            c.RA = 2148409908u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            // First call, with A0 = 2148898152 and A1 = 32.
            func_800E22CC(c, m);
            // The second call gets A0 = 2148898284 (2148925440 − 27156). A1 is set to 32 again
            // rather than relied on after the first call returns.
            c.A0 = 2148925440u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
            }
            uint tracked_t4 = c.A0;
            c.A0 = c.A0 - 27156u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -27156, c.A0, tracked_t4);
            }
            uint tracked_t5 = 0u;
            c.A1 = 32u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, 32, c.A1, tracked_t5);
            }
            c.RA = 2148409924u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            }
            func_800E22CC(c, m);
        }
        else
        {
            ps.WriteU32(c.SP + 16u, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            uint tracked_t1 = 0u;
            // V0 = 1 is only used as the comparison operand that separates mode 1 from every other
            // nonzero mode.
            c.V0 = 1u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
            {
                RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, tracked_t1);
            }
            if (c.A1 == c.V0)
            {
                // Mode 1 makes the same three stores, in the same order, as mode 0: 2147483648
                // through the pointer at 2148898468, then 0 through the pointers at 2148898424 and
                // 2148898436. Unlike mode 0, it makes no func_800E22CC calls.
                c.V0 = 2147483648u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                }
                c.V1 = 2148925440u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                }
                uint addr4 = c.V1 - 26972u;
                c.V1 = ps.ReadU32(addr4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr4, c.V1);
                }
                ps.WriteU32(c.V1, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1, c.V0);
                }
                c.V0 = 2148925440u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                }
                uint addr5 = c.V0 - 27016u;
                c.V0 = ps.ReadU32(addr5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr5, c.V0);
                }
                ps.WriteU32(c.V0, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V0, 0u);
                }
                c.V0 = 2148925440u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                }
                uint addr6 = c.V0 - 27004u;
                c.V0 = ps.ReadU32(addr6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr6, c.V0);
                }
                ps.WriteU32(c.V0, 0u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.V0, 0u);
                }
                c.V0 = 2148925440u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                }
                // The pointer at 2148898436 is read again and dereferenced, and the pointer at
                // 2148898468 is reloaded into V1 for the final store.
                uint addr7 = c.V0 - 27004u;
                c.V0 = ps.ReadU32(addr7);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr7, c.V0);
                }
                c.V1 = 2148925440u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
                }
                uint addr8 = c.V1 - 26972u;
                c.V1 = ps.ReadU32(addr8);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addr8, c.V1);
                }
                uint addr9 = c.V0;
                c.V0 = ps.ReadU32(addr9);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addr9, c.V0);
                }
                // V0 is overwritten with 1610612736, and that value goes through the V1 pointer,
                // so mode 1 also leaves 1610612736 in the word that first got 2147483648.
                c.V0 = 1610612736u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                }
                ps.WriteU32(c.V1, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.V1, c.V0);
                }
            }
            else
            {
                // Any mode other than 0 or 1, for example 2, comes here. No shared pointers are
                // written. V0 = 2147483648 and A0 = 2148392876 (2148401152 − 8276) are set before
                // func_800E2664 is called.
                c.V0 = 2147483648u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                }
                c.A0 = 2148401152u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                }
                uint tracked_t11 = c.A0;
                c.A0 = c.A0 - 8276u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -8276, c.A0, tracked_t11);
                }
                c.RA = 2148410036u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                func_800E2664(c, m);
                c.RA = 2148410044u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
                {
                    RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                }
                // func_800E2654 gets whatever registers func_800E2664 left, since A0 and the other
                // argument registers are not reset between the two calls.
                func_800E2654(c, m);
            }
        }
        // Shared epilogue. Each of the three paths stored RA at SP+16 before its first call, so
        // this load restores the caller's link in every case.
        uint addr = c.SP + 16u;
        c.RA = ps.ReadU32(addr);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addr, c.RA);
        }
        uint tracked_t10 = c.SP;
        // SP goes back up by the 24 taken at entry, and this holds for all three paths.
        c.SP = c.SP + 24u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking)
        {
            RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, tracked_t10);
        }
    }
}
