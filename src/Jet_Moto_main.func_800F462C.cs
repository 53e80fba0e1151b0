/*
 * Calls SpuVmVSetUp with the second and third arguments. It stores the first argument's low half
 * in a global halfword, then calls func_800F43DC once for each index from zero up to a count byte
 * read from global memory. The sign-extended 16-bit results are summed and the total is returned
 * in V0. The callee-saved S registers and RA are spilled to a stack frame at entry and reloaded
 * before return, and when CpuTracking is on each register step is mirrored to the Pgxp tracker.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
using static RecompOne.Runtime.Diagnostics.ExecutionTrace;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F462C(CpuContext c, IMemory m)
    {
        Enter(0x800F462C);
        PSMemory mem = (PSMemory)m;
        uint _t0;
	    uint _t1;
	    uint _t2;
	    uint _t3;
	    uint _t4;
	    uint _t5;
	    uint _t6;
	    uint _t7;
	    uint _t8;
	    uint _t9;
        _t0 = c.SP;
        // Reserves a 0x38-byte frame: RA and S0..S5 go at offsets 0x18..0x30, and offset 0x10 is
        // the outgoing stack argument slot written inside the loop.
        c.SP = c.SP - 0x38u;
        if (CpuTracking) { Addi(29, 29, unchecked((short)0xFFC8), c.SP, _t0); }
        mem.WriteU32(c.SP + 0x30, c.RA);
        if (CpuTracking) { Sw(31, c.SP + 0x30, c.RA); }
        mem.WriteU32(c.SP + 0x2C, c.S5);
        if (CpuTracking) { Sw(21, c.SP + 0x2C, c.S5); }
        mem.WriteU32(c.SP + 0x28, c.S4);
        if (CpuTracking) { Sw(20, c.SP + 0x28, c.S4); }
        mem.WriteU32(c.SP + 0x24, c.S3);
        if (CpuTracking) { Sw(19, c.SP + 0x24, c.S3); }
        mem.WriteU32(c.SP + 0x20, c.S2);
        if (CpuTracking) { Sw(18, c.SP + 0x20, c.S2); }
        mem.WriteU32(c.SP + 0x1C, c.S1);
        if (CpuTracking) { Sw(17, c.SP + 0x1C, c.S1); }
        mem.WriteU32(c.SP + 0x18, c.S0);
        if (CpuTracking) { Sw(16, c.SP + 0x18, c.S0); }
        c.V0 = c.A1;
        if (CpuTracking) { Move(2, 5, c.V0); }
        c.S2 = c.A0;
        if (CpuTracking) { Move(18, 4, c.S2); }
        // SpuVmVSetUp receives the original A1 and A2 as signed 16-bit values: shifting left then
        // arithmetic right by 16 copies bit 15 upward, so 0x0001FFFF becomes 0xFFFFFFFF (-1) while
        // 0x00007FFF stays 32767.
        _t1 = c.V0;
        c.A0 = c.V0 << 16;
        if (CpuTracking) { Sll(4, 2, 16, c.A0, _t1); }
        _t2 = c.A0;
        c.A0 = (uint)((int)c.A0 >> 16);
        if (CpuTracking) { Sra(4, 4, 16, c.A0, _t2); }
        _t3 = c.A2;
        c.A1 = c.A2 << 16;
        if (CpuTracking) { Sll(5, 6, 16, c.A1, _t3); }
        _t4 = c.A1;
        c.A1 = (uint)((int)c.A1 >> 16);
        if (CpuTracking) { Sra(5, 5, 16, c.A1, _t4); }
        // The original A1, A2 and A3 are parked in S5, S4 and S3 because the calls below may
        // overwrite A0..A3.
        c.S5 = c.V0;
        if (CpuTracking) { Move(21, 2, c.S5); }
        c.S4 = c.A2;
        if (CpuTracking) { Move(20, 6, c.S4); }
        c.S3 = c.A3;
        if (CpuTracking) { Move(19, 7, c.S3); }
        c.RA = 0x800F4674;
        if (CpuTracking) { Const(31, c.RA); }
        SpuVmVSetUp(c, m);
        c.V0 = 0x801F0000;
        if (CpuTracking) { Lui(2, c.V0); }
        // The count byte is read zero-extended, so the loop runs between 0 and 255 times.
        c.V0 = mem.ReadU8(c.V0 - 0x5F98u);
        if (CpuTracking) { Invalidate(2); }
        c.S1 = 0x0;
        if (CpuTracking) { Move(17, 0, c.S1); }
        c.At = 0x801F0000;
        if (CpuTracking) { Lui(1, c.At); }
        // Only the low 16 bits of the first argument are stored.
        mem.WriteU16(c.At - 0x5F42u, (ushort)c.S2);
        if (CpuTracking) { Sh(18, c.At - 0x5F42u, c.S2); }
        _t5 = c.S1;
        _t6 = c.V0;
        // Signed test 0 < count; a zero count skips the loop, leaving S1 at 0 as the return value.
        c.V0 = ((int)_t5 < (int)_t6) ? 1u : 0u;
        if (CpuTracking) { Slt(2, 17, 2, c.V0, _t5, _t6); }
        if (c.V0 == 0x0)
        {
            c.S0 = 0x0;
            if (CpuTracking) { Move(16, 0, c.S0); }
        }
        else
        {
            c.S0 = 0x0;
            if (CpuTracking) { Move(16, 0, c.S0); }
            _t0 = c.S3;
            c.V0 = c.S3 & 0xFFFF;
            if (CpuTracking) { Andi(2, 19, (ushort)0xFFFF, c.V0, _t0); }
            while (true)
            {
                // Block marks the loop head for tracing, and Interrupts.Poll is called once per
                // pass before func_800F43DC.
                Block(0x800F4698);
                Interrupts.Poll(c, m);
                // The original A3 masked to its low half is passed as a fifth argument through
                // stack slot SP+0x10, rewritten before every call.
                mem.WriteU32(c.SP + 0x10, c.V0);
                if (CpuTracking) { Sw(2, c.SP + 0x10, c.V0); }
                _t7 = c.S0;
                // Each register argument is narrowed to a signed 16-bit value: A0 is the loop
                // index, and A1..A3 are the first three original arguments.
                c.A0 = c.S0 << 16;
                if (CpuTracking) { Sll(4, 16, 16, c.A0, _t7); }
                _t8 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (CpuTracking) { Sra(4, 4, 16, c.A0, _t8); }
                _t9 = c.S2;
                c.A1 = c.S2 << 16;
                if (CpuTracking) { Sll(5, 18, 16, c.A1, _t9); }
                _t0 = c.A1;
                c.A1 = (uint)((int)c.A1 >> 16);
                if (CpuTracking) { Sra(5, 5, 16, c.A1, _t0); }
                _t1 = c.S5;
                c.A2 = c.S5 << 16;
                if (CpuTracking) { Sll(6, 21, 16, c.A2, _t1); }
                _t2 = c.A2;
                c.A2 = (uint)((int)c.A2 >> 16);
                if (CpuTracking) { Sra(6, 6, 16, c.A2, _t2); }
                _t3 = c.S4;
                c.A3 = c.S4 << 16;
                if (CpuTracking) { Sll(7, 20, 16, c.A3, _t3); }
                _t4 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (CpuTracking) { Sra(7, 7, 16, c.A3, _t4); }
                c.RA = 0x800F46C0;
                if (CpuTracking) { Const(31, c.RA); }
                func_800F43DC(c, m);
                // The callee's result is taken as signed 16-bit before being added. For example,
                // with count 3 and results 0xFFFF, 2 and 1, S1 becomes -1+2+1 = 2. The uint
                // addition wraps on overflow.
                _t5 = c.V0;
                c.V0 = c.V0 << 16;
                if (CpuTracking) { Sll(2, 2, 16, c.V0, _t5); }
                _t6 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (CpuTracking) { Sra(2, 2, 16, c.V0, _t6); }
                _t7 = c.S1;
                _t8 = c.V0;
                c.S1 = _t7 + _t8;
                if (CpuTracking) { Add(17, 17, 2, c.S1, _t7, _t8); }
                _t9 = c.S0;
                c.V0 = c.S0 + 0x1u;
                if (CpuTracking) { Addi(2, 16, (short)0x1, c.V0, _t9); }
                c.S0 = c.V0;
                if (CpuTracking) { Move(16, 2, c.S0); }
                // The count is re-read on every pass, so a change made by func_800F43DC or during
                // Interrupts.Poll takes effect at the next comparison.
                c.V1 = 0x801F0000;
                if (CpuTracking) { Lui(3, c.V1); }
                c.V1 = mem.ReadU8(c.V1 - 0x5F98u);
                if (CpuTracking) { Invalidate(3); }
                _t0 = c.V0;
                // The incremented index is compared as a signed 16-bit value against the count,
                // and the loop exits once the index reaches the count.
                c.V0 = c.V0 << 16;
                if (CpuTracking) { Sll(2, 2, 16, c.V0, _t0); }
                _t1 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (CpuTracking) { Sra(2, 2, 16, c.V0, _t1); }
                _t2 = c.V0;
                _t3 = c.V1;
                c.V0 = ((int)_t2 < (int)_t3) ? 1u : 0u;
                if (CpuTracking) { Slt(2, 2, 3, c.V0, _t2, _t3); }
                if (c.V0 == 0x0)
                {
                    break;
                }
                _t4 = c.S3;
                c.V0 = c.S3 & 0xFFFF;
                if (CpuTracking) { Andi(2, 19, (ushort)0xFFFF, c.V0, _t4); }
            }
            _t5 = c.S3;
            c.V0 = c.S3 & 0xFFFF;
            if (CpuTracking) { Andi(2, 19, (ushort)0xFFFF, c.V0, _t5); }
        }
        // The accumulated sum becomes the return value.
        c.V0 = c.S1;
        if (CpuTracking) { Move(2, 17, c.V0); }
        // Restores RA and S0..S5 from the frame and then releases it, so the caller sees its saved
        // registers unchanged.
        uint _t6_addr = c.SP + 0x30;
        c.RA = mem.ReadU32(_t6_addr);
        if (CpuTracking) { Lw(31, _t6_addr, c.RA); }
        uint _t7_addr = c.SP + 0x2C;
        c.S5 = mem.ReadU32(_t7_addr);
        if (CpuTracking) { Lw(21, _t7_addr, c.S5); }
        uint _t8_addr = c.SP + 0x28;
        c.S4 = mem.ReadU32(_t8_addr);
        if (CpuTracking) { Lw(20, _t8_addr, c.S4); }
        uint _t9_addr = c.SP + 0x24;
        c.S3 = mem.ReadU32(_t9_addr);
        if (CpuTracking) { Lw(19, _t9_addr, c.S3); }
        uint _t10_addr = c.SP + 0x20;
        c.S2 = mem.ReadU32(_t10_addr);
        if (CpuTracking) { Lw(18, _t10_addr, c.S2); }
        uint _t11_addr = c.SP + 0x1C;
        c.S1 = mem.ReadU32(_t11_addr);
        if (CpuTracking) { Lw(17, _t11_addr, c.S1); }
        uint _t12_addr = c.SP + 0x18;
        c.S0 = mem.ReadU32(_t12_addr);
        if (CpuTracking) { Lw(16, _t12_addr, c.S0); }
        _t0 = c.SP;
        c.SP = c.SP + 0x38u;
        if (CpuTracking) { Addi(29, 29, unchecked((short)0x38), c.SP, _t0); }
    }
}
