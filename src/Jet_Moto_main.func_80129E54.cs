using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using u32 = System.UInt32;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;
public static partial class Jet_Moto_main
{
    // 0x80129E54: SP = SP + -24
    //      *(u32*)SP + 16 = S0
    //      S0 = 0
    //      *(u32*)SP + 20 = RA
    //      0x80129E64: A0 = S0
    //      RA = 0x80129E6C
    //      func_80129E34(...)
    //      S0 = S0 + 1
    //      V0 = S0 < 20 ? 1 : 0
    //      bne v0, zero, 0x80129E64
    //      RA = *(u32*)SP + 20
    //      S0 = *(u32*)SP + 16
    //      jr ra
    //      SP = SP + 24
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80129E54(CpuContext c, IMemory m)
    {
        // Calls func_80129E34 for indices 0 through 19, clearing that byte in every record of the
        // 264-byte table. S0 holds the loop counter across the calls. S0 and RA are saved in a
        // 24-byte stack frame on entry and restored before returning, so the caller sees both
        // unchanged. The callee clobbers V0, and the loop then reuses V0 for its own compare.
        var memory = (PSMemory)m;
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x80129E54u);
        // SP = SP + -24
        {
            var __rs = (uint)c.SP;
            // The frame must be reserved before the saves below, since they are addressed relative
            // to the new SP.
            c.SP = (u32)(c.SP - 24u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, __rs);
        }
        // *(u32*)SP + 16 = S0
        memory.WriteU32(c.SP + 16u, c.S0);
        // S0 is saved because the loop uses it as the counter and the caller expects its value
        // back.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 = 0
        {
            var __imm = (uint)0;
            c.S0 = __imm;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
        }
        // *(u32*)SP + 20 = RA
        memory.WriteU32(c.SP + 20u, c.RA);
        // RA must be saved because each iteration overwrites c.RA before calling func_80129E34.
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        // 0x80129E64: A0 = S0
        do
        {
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x80129E64u);
            // Interrupts are polled once per pass, so the 20 calls are interleaved with interrupt
            // handling.
            RecompOne.Runtime.Interrupts.Poll(c, m);
            {
                c.A0 = (u32)c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            // RA = 0x80129E6C
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, 2148703852u);
            // RA gets the address just past the call slot, the value a native jal would leave.
            c.RA = 2148703852u;
            // func_80129E34(c, m)
            func_80129E34(c, m);
            // S0 = S0 + 1
            {
                var __rs = (uint)c.S0;
                c.S0 = (u32)(c.S0 + (uint)1);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)1, c.S0, __rs);
            }
            // V0 = S0 < 20 ? 1 : 0
            {
                var __rs = (uint)c.S0;
                // Signed compare on the already incremented counter. S0 runs 1..20 here, so the
                // loop exits after the call with A0=19, for exactly 20 calls.
                c.V0 = (u32)(((int)c.S0 < 20) ? 1 : 0);
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 16, (short)20, c.V0, __rs);
            }
        } while (c.V0 != 0u);
        // RA = *(u32*)SP + 20
        {
            var __addr = (uint)(c.SP + (uint)20); c.RA = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr, c.RA);
        }
        // S0 = *(u32*)SP + 16
        {
            // S0 is reloaded from the frame only after the loop, so the counter's final value of
            // 20 never reaches the caller.
            var __addr = (uint)(c.SP + (uint)16); c.S0 = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr, c.S0);
        }
        // SP = SP + 24
        {
            var __rs = (uint)c.SP;
            c.SP = (u32)(c.SP + (uint)24);
            // SP is released last because both reloads above are addressed through it.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, __rs);
        }
        return;
    }

}
