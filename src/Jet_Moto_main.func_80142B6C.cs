/*
 * Calls func_800E7824 and, when it leaves 2 in V0, also calls func_800E2664 with A0 set to a fixed
 * address. It then copies a set of fields from the record at S0 into the record at S1, leaves 0x20
 * in V0, restores S0, S1 and RA from the stack, and releases a 0x20-byte frame. When CpuTracking
 * is on, each register and memory change is mirrored into the Pgxp tracker: halfword moves are
 * tracked and byte moves are invalidated. Callers must enter with S0, S1 and that stack frame
 * already set up, because the code reads them without setting them.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public unsafe static void func_80142B6C(CpuContext c, IMemory m)
    {
        // The cast throws InvalidCastException if the IMemory passed in is not a PSMemory.
        PSMemory memory = (PSMemory)m;
        uint current_instruction_vram = 0x8014_2b6c;
        ExecutionTrace.Enter(current_instruction_vram);
        // RA is set to the entry address plus 8 (0x80142B6C + 8 = 0x80142B74) before each call, so
        // the callee sees the return address it would expect.
        c.RA = 0x8014_2b74;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E7824(c, m);
        {
            // temp_0 keeps the source value before the write, here the zero register, so the Pgxp
            // Ori record can describe the operation.
            uint temp_0 = 0x0;
            c.V1 = 0x2;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)0x2, c.V1, temp_0);
        }
        // The branch compares V0, as left by func_800E7824, with the 2 just loaded into V1. Any
        // other value skips the second call.
        if (c.V0 == c.V1)
        {
            c.A0 = 0x800e_0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            {
                uint temp_0 = c.A0;
                // Worked value: 0x800E0000 - 0x794 = 0x800DF86C. The Addi record passes 0xf86c as
                // a signed short, which is -0x794, so the tracker sees the same result.
                c.A0 = c.A0 - 0x794;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xf86c), c.A0, temp_0);
            }
            c.RA = 0x8014_2b90;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
        }
        // ReadU16 zero-extends the halfword. Only the low 16 bits are stored back, so the stored
        // value does not depend on sign extension.
        c.V0 = (uint)(memory.ReadU16(c.S0 + 0xa));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0xa, c.V0);
        memory.WriteU16(c.S1 + 0x14, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x14, c.V0);
        c.V0 = (uint)(memory.ReadU16(c.S0 + 0x6));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x6, c.V0);
        memory.WriteU16(c.S1 + 0x16, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x16, c.V0);
        // These byte copies take two bytes from each four-byte group of the source (+4/+5, +8/+9,
        // +0xc/+0xd, +0x10/+0x11) and pack them into the eight consecutive bytes S1+0x18 to
        // S1+0x1f.
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x4));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x18, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x18, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x5));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x19, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x19, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x8));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x1a, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x1a, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x9));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x1b, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x1b, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0xc));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x1c, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x1c, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0xd));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x1d, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x1d, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x10));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x1e, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x1e, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x11));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x1f, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x1f, c.V0);
        // Source bytes +0x14, +0x15 and +0x16 are written four times, to S1+4, S1+8, S1+0xc and
        // S1+0x10, three bytes each time. The fourth byte of each group (+7, +0xb, +0xf, +0x13) is
        // left as it was.
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x14));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x4, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x4, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x15));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x5, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x5, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x16));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x6, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x6, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x14));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x8, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x8, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x15));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x9, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x9, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x16));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0xa, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xa, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x14));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0xc, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xc, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x15));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0xd, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xd, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x16));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0xe, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0xe, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x14));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x10, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x10, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x15));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x11, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x11, c.V0);
        c.V0 = (uint)(memory.ReadU8(c.S0 + 0x16));
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        memory.WriteU8(c.S1 + 0x12, (byte)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S1 + 0x12, c.V0);
        // Four consecutive halfwords, S0+0x18 to S0+0x1e, go to S1+0x68 to S1+0x6e in the same
        // order.
        c.V0 = (uint)(memory.ReadU16(c.S0 + 0x18));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x18, c.V0);
        memory.WriteU16(c.S1 + 0x68, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x68, c.V0);
        c.V0 = (uint)(memory.ReadU16(c.S0 + 0x1a));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x1a, c.V0);
        memory.WriteU16(c.S1 + 0x6a, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x6a, c.V0);
        c.V0 = (uint)(memory.ReadU16(c.S0 + 0x1c));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.S0 + 0x1c, c.V0);
        memory.WriteU16(c.S1 + 0x6c, (ushort)(c.V0));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S1 + 0x6c, c.V0);
        // The last halfword goes through V1 so that V0 can already hold 0x20 before the store. V0
        // is still 0x20 when the method ends.
        c.V1 = (uint)(memory.ReadU16(c.S0 + 0x1e));
        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.S0 + 0x1e, c.V1);
        {
            uint temp_0 = 0x0;
            c.V0 = 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)0x20, c.V0, temp_0);
        }
        memory.WriteU16(c.S1 + 0x6e, (ushort)(c.V1));
        if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S1 + 0x6e, c.V1);
        // The saved RA, S1 and S0 are read at SP+0x18, +0x14 and +0x10. These reads must come
        // before SP moves, because the offsets are relative to the unreleased frame.
        c.RA = (uint)(memory.ReadU32(c.SP + 0x18));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 0x18, c.RA);
        // S1 and S0 are overwritten only after every copy above has used them as base addresses.
        c.S1 = (uint)(memory.ReadU32(c.SP + 0x14));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 0x14, c.S1);
        c.S0 = (uint)(memory.ReadU32(c.SP + 0x10));
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 0x10, c.S0);
        {
            uint temp_0 = c.SP;
            // Releasing the frame adds 0x20 to SP. For example, SP 0x801FFF00 becomes 0x801FFF20,
            // which returns the stack to where it was before the frame was allocated.
            c.SP = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)0x20, c.SP, temp_0);
        }
    }

}
