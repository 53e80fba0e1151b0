/*
 * Translates a MIPS routine that reserves a 0x40-byte stack frame, picks one of four cases from
 * the low bytes of A0 and A1, and fills a small block at SP+0x10 before passing its address to
 * func_800EC6DC. Each case writes a code word at SP+0x10 and the low byte of A2 into one slot:
 * (0,0) gives 0x200 and slot 0x28, (0,1) gives 0x100 and 0x24, (1,0) gives 0x2000 and 0x34, and
 * (1,1) gives 0x1000 and 0x30. When Pgxp.CpuTracking is on, each register and memory step is
 * mirrored to PgxpCpu. RA is spilled at SP+0x38 on entry and reloaded after the call.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class Jet_Moto_main {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800EC4A0(CpuContext c, IMemory m) {
        // The cast requires m to be a PSMemory; any other IMemory throws InvalidCastException
        // here.
        var memex = (PSMemory)m;
        ExecutionTrace.Enter(0x800EC4A0);
        {
            uint _addr = c.SP;
            // Reserves the frame with wrapping uint arithmetic; the exit adds the same 0x40 back,
            // so the two amounts must stay equal.
            c.SP = unchecked(c.SP - 0x40);
            // Register numbers in these tracking calls are MIPS numbers: 29 is SP, 31 RA, 2 V0, 3
            // V1, and 4 to 6 are A0 to A2.
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(0xFFC0)), c.SP, _addr);}
        }
        {
            uint _addr = c.A0;
            c.V0 = c.A0 & 0xFFu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(2, 4, unchecked((ushort)(0x00FF)), c.V0, _addr);}
        }
        // Both arms save RA. A nonzero A0 byte skips the 0x200 and 0x100 cases, leaving only the
        // later A0 == 1 test.
        if (c.V0 != 0u) {
            memex.WriteU32(c.SP + 0x38u, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, c.SP + 0x38u, c.RA);}
        } else {
            memex.WriteU32(c.SP + 0x38u, c.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, c.SP + 0x38u, c.RA);}
            {
                uint _addr = c.A1;
                // V1 keeps the A1 byte for the compare against 1 further down.
                c.V1 = c.A1 & 0xFFu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(3, 5, unchecked((ushort)(0x00FF)), c.V1, _addr);}
            }
            // Both arms end with V0 = 1, so the test below always compares the A1 byte with 1;
            // only the zero arm also stores.
            if (c.V1 != 0u) {
                c.V0 = 0u | 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0001)), c.V0, 0);}
            } else {
                c.V0 = 0u | 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0001)), c.V0, 0);}
                // Example: A0 = 0x100 and A1 = 0x300 both mask to 0, so code 0x200 goes to SP+0x10
                // and the A2 byte to SP+0x28.
                c.V0 = 0u | 512;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0200)), c.V0, 0);}
                memex.WriteU32(c.SP + 0x10u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);}
                {
                    uint _addr = c.A2;
                    c.V0 = c.A2 & 0xFFu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 6, unchecked((ushort)(0x00FF)), c.V0, _addr);}
                }
                // Only the low byte of A2 is kept, written as a full word.
                memex.WriteU32(c.SP + 0x28u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x28u, c.V0);}
                c.V0 = 0u | 1;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0001)), c.V0, 0);}
            }
            // An A1 byte of 1 selects code 0x100 with the A2 byte at SP+0x24; an A1 byte above 1
            // stores nothing in this section.
            if (c.V1 != c.V0) {
                c.V0 = 0u | 256;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0100)), c.V0, 0);}
            } else {
                c.V0 = 0u | 256;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0100)), c.V0, 0);}
                memex.WriteU32(c.SP + 0x10u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);}
                {
                    uint _addr = c.A2;
                    c.V0 = c.A2 & 0xFFu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 6, unchecked((ushort)(0x00FF)), c.V0, _addr);}
                }
                memex.WriteU32(c.SP + 0x24u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x24u, c.V0);}
            }
        }
        {
            uint _addr = c.A0;
            // A0 and A1 end up masked to their low bytes on every path.
            c.A0 = c.A0 & 0xFFu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Andi(4, 4, unchecked((ushort)(0x00FF)), c.A0, _addr);}
        }
        c.V0 = 0u | 1;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0001)), c.V0, 0);}
        // Only an A0 byte of exactly 1 reaches the 0x2000 and 0x1000 cases. The first section
        // needs a zero byte, so at most one section writes.
        if (c.A0 != c.V0) {
            {
                uint _addr = c.A1;
                c.A1 = c.A1 & 0xFFu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(5, 5, unchecked((ushort)(0x00FF)), c.A1, _addr);}
            }
        } else {
            {
                uint _addr = c.A1;
                c.A1 = c.A1 & 0xFFu;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Andi(5, 5, unchecked((ushort)(0x00FF)), c.A1, _addr);}
            }
            if (c.A1 != 0u) {
                c.V0 = 0u | 8192;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x2000)), c.V0, 0);}
            } else {
                c.V0 = 0u | 8192;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x2000)), c.V0, 0);}
                // A0 byte 1 with A1 byte 0 gives code 0x2000 and the A2 byte at SP+0x34.
                memex.WriteU32(c.SP + 0x10u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);}
                {
                    uint _addr = c.A2;
                    c.V0 = c.A2 & 0xFFu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 6, unchecked((ushort)(0x00FF)), c.V0, _addr);}
                }
                memex.WriteU32(c.SP + 0x34u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x34u, c.V0);}
            }
            // A0 holds 1 here, so this is the A1 byte equal to 1, which picks 0x1000 with the A2
            // byte at SP+0x30.
            if (c.A1 != c.A0) {
                c.V0 = 0u | 4096;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x1000)), c.V0, 0);}
            } else {
                c.V0 = 0u | 4096;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(0x1000)), c.V0, 0);}
                memex.WriteU32(c.SP + 0x10u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x10u, c.V0);}
                {
                    uint _addr = c.A2;
                    c.V0 = c.A2 & 0xFFu;
                    if (Pgxp.CpuTracking) {
                        PgxpCpu.Andi(2, 6, unchecked((ushort)(0x00FF)), c.V0, _addr);}
                }
                memex.WriteU32(c.SP + 0x30u, c.V0);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sw(2, c.SP + 0x30u, c.V0);}
            }
        }
        {
            uint _addr = c.SP;
            // The callee gets the block's address in A0. Offset 0 holds the code word, and offsets
            // 0x14, 0x18, 0x20 or 0x24 hold the A2 byte, depending on the case.
            c.A0 = unchecked(c.SP + 0x10u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(4, 29, unchecked((short)(0x0010)), c.A0, _addr);}
        }
        // This is the link value of the emulated call. It overwrites RA, which is why the caller's
        // RA was spilled to SP+0x38 beforehand.
        c.RA = 0x800EC524;
        if (Pgxp.CpuTracking) {
            PgxpCpu.Const(31, c.RA);}
        func_800EC6DC(c, m);
        {
            uint _addr = unchecked(c.SP + 0x38u);
            // Restores the caller's RA from the frame after the call returns.
            c.RA = memex.ReadU32(_addr);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, _addr, c.RA);}
        }
        {
            uint _addr = c.SP;
            // Releases the frame, matching the 0x40 taken on entry.
            c.SP = unchecked(c.SP + 0x40u);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(0x0040)), c.SP, _addr);}
        }
    }

}
