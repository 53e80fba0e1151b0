/*
 * Sets up a 32-byte stack frame and branches on the low three bits of the argument in a0, which s1
 * keeps for the whole routine. When those bits are nonzero, it calls the function pointer stored
 * at 0x8016BB9C, but only if the byte at 0x8016BBA2 is 2 or more. It then calls the function
 * pointer found 52 bytes into the structure addressed by the word at 0x8016BB98. When the bits are
 * zero, it runs a fixed chain of direct calls around the 128-byte area at 0x8016BBA0 (held in s0)
 * and stores a byte from func_800E9B80 there. It uses that byte to pick halfwords from two tables.
 * Both paths share one epilogue that restores ra, s1 and s0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// NoInlining keeps each translated routine a separate frame, so ExecutionTrace.Enter and the
    /// dispatcher see it as its own call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E748C(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800E748Cu);
            // Frame layout is s0 at sp+16, s1 at sp+20 and ra at sp+24, all restored at the end.
            // Each Pgxp call after a register step mirrors that step to the tracker, and only when
            // CpuTracking is on.
            uint ___oldSp = c.SP;
        c.SP = c.SP - 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)0xFFE0u), c.SP, ___oldSp);
        ps.WriteU32(c.SP + 20u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        // s1 keeps the argument across every nested call below, so func_800E9B80 and the pointer
        // call at 0x8016BB9C both get the caller's original a0.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            uint ___oldS1 = c.S1;
        // Only bits 0 to 2 matter. For example, an argument of 0x1008 gives 0 and takes the else
        // path, while 0x1009 gives 1.
        c.V0 = c.S1 & 0x7u;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 17, 0x0007, c.V0, ___oldS1);
        ps.WriteU32(c.SP + 24u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
        if (c.V0 != 0u)
        {
            // s0 is saved in each branch separately, but the epilogue reloads it on both paths.
            ps.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.V0 = ps.ReadU8(c.V0 - 17502u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    uint ___oldV02 = c.V0;
            // This sets v0 to 1 when the byte is 0 or 1. A byte value of 2 or more makes v0 0 and
            // enters the block.
            c.V0 = c.V0 < 2u ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 0x0002, c.V0, ___oldV02);
            if (c.V0 == 0u)
            {
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint ___oldA04 = c.A0;
                c.A0 = c.A0 - 6792u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xE578u), c.A0, ___oldA04);
                c.V0 = 0x80170000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint ___oldV05 = c.V0 - 17508u;
                // The call target is read from memory, so Dispatcher.Call resolves the address at
                // run time. ra is set first so the callee returns to 0x800E75B4.
                c.V0 = ps.ReadU32(___oldV05); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___oldV05, c.V0);
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.RA = 0x800E75B4u;
                Dispatcher.Call(c, m, c.V0);
            }
            c.V0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                uint ___oldV06 = c.V0 - 17512u;
            // This loads a pointer to a structure, then the word at offset 52 inside it, which
            // becomes the call target.
            c.V0 = ps.ReadU32(___oldV06); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___oldV06, c.V0);
                uint ___oldV07 = c.V0 + 52u;
            c.V0 = ps.ReadU32(___oldV07); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, ___oldV07, c.V0);
                uint ___oldV08 = 0u;
            // This call runs on both sub-paths of the nonzero branch. Its only set argument is a0
            // = 1.
            c.A0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x0001, c.A0, ___oldV08);
            c.RA = 0x800E75D0u;
            Dispatcher.Call(c, m, c.V0);
        }
        else
        {
            ps.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            c.A0 = 0x800E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint ___oldA0 = c.A0;
            // Arguments are a0 = 0x800DE558, a1 = 0x8016BB58 and a2 = s0 = 0x8016BBA0.
            c.A0 = c.A0 - 6824u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)0xE558u), c.A0, ___oldA0);
            c.A1 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                uint ___oldA1 = c.A1;
            c.A1 = c.A1 - 17576u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)0xBB58u), c.A1, ___oldA1);
            c.S0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                uint ___oldS0 = c.S0;
            // s0 is callee-saved, so 0x8016BBA0 stays the base for every later access in this
            // branch.
            c.S0 = c.S0 - 17504u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)0xBBA0u), c.S0, ___oldS0);
            c.A2 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
            c.RA = 0x800E74C8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E2664(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            uint ___oldV0 = 0u;
            // func_800EA084 is called with base s0, a1 = 0 and a length of 0x80, which spans
            // 0x8016BBA0 to 0x8016BC1F.
            c.A2 = 0x80u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0080, c.A2, ___oldV0);
            c.RA = 0x800E74D8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA084(c, m);
            c.RA = 0x800E74E0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ResetCallback(c, m);
            c.V0 = 0x00FF0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            c.A0 = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint ___oldA02 = c.A0 - 17512u;
            c.A0 = ps.ReadU32(___oldA02); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, ___oldA02, c.A0);
                uint ___oldV02 = c.V0;
            // v0 becomes the mask 0x00FFFFFF, which clears the top byte of the loaded pointer. For
            // example, 0x80123456 becomes 0x00123456 before it is passed to func_800EC280.
            c.V0 = c.V0 | 0xFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 0xFFFF, c.V0, ___oldV02);
                uint ___oldA03 = c.A0;
                uint ___oldV03 = c.V0;
            c.A0 = c.A0 & c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(4, 4, 2, c.A0, ___oldA03, ___oldV03);
            c.RA = 0x800E74F8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EC280(c, m);
            c.A0 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
            c.RA = 0x800E7500u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E9B80(c, m);
                uint ___oldS02 = c.S0;
            // a0 is set to s0+16 here, ahead of the second func_800EA084 call, and the intervening
            // code leaves it unchanged.
            c.A0 = c.S0 + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)16, c.A0, ___oldS02);
            // Writing the result as a byte and reading it back cuts it to 0 to 255, so the table
            // indexes below stay in that range.
            ps.WriteU8(c.S0, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0, c.V0);
            c.V0 = ps.ReadU8(c.S0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint ___oldV010 = 0u;
            c.V1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 0x0001, c.V1, ___oldV010);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // This stores 1 at 0x8016BBA1, inside the s0 block.
            ps.WriteU8(c.At - 17503u, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17503u, c.V1);
                uint ___oldV04 = c.V0;
            // The byte is scaled by 4 as a table stride. For example, a value of 2 gives offset 8,
            // which reads the halfword at 0x8016BC28.
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, ___oldV04);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint ___oldAT = c.At;
            c.At = c.At - 17376u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xBC20u), c.At, ___oldAT);
                uint ___oldAT2 = c.At;
                uint ___oldV05 = c.V0;
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, ___oldAT2, ___oldV05);
            c.V1 = ps.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.At, c.V1);
            c.V0 = ps.ReadU8(c.S0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.A1 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
                uint ___oldV06 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, ___oldV06);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The halfword from the table at 0x8016BC20 goes to 0x8016BBA4, which is s0+4.
            ps.WriteU16(c.At - 17500u, (ushort)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At - 17500u, c.V1);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint ___oldAT3 = c.At;
            c.At = c.At - 17356u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, unchecked((short)0xBC34u), c.At, ___oldAT3);
                uint ___oldAT4 = c.At;
                uint ___oldV07 = c.V0;
            // The second table starts 20 bytes later, at 0x8016BC34, and uses the same index. Its
            // halfword goes to 0x8016BBA6, which is s0+6.
            c.At = c.At + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, ___oldAT4, ___oldV07);
            c.V0 = ps.ReadU16(c.At); if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);
            c.At = 0x80170000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            ps.WriteU16(c.At - 17498u, (ushort)c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.At - 17498u, c.V0);
            uint ___oldV08 = 0u;
            // With a0 = s0+16, a1 = -1 and length 0x5C, this range ends at s0+108. The next call,
            // with length 0x14, starts exactly there and ends at s0+128, so together they cover
            // the tail of the block.
            c.A2 = 0x5Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x005C, c.A2, ___oldV08);
            c.RA = 0x800E7564u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA084(c, m);
                uint ___oldS03 = c.S0;
            c.A0 = c.S0 + 108u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, (short)108, c.A0, ___oldS03);
            c.A1 = 0xFFFFFFFFu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
            uint ___oldV09 = 0u;
            c.A2 = 0x14u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x0014, c.A2, ___oldV09);
            c.RA = 0x800E7574u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA084(c, m);
            // v0 is reloaded with the stored byte, so this path returns the truncated
            // func_800E9B80 result.
            c.V0 = ps.ReadU8(c.S0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        }
            uint ___oldSP = c.SP + 24u;
        // The epilogue runs on both paths. It reads the saved slots before releasing the 32-byte
        // frame.
        c.RA = ps.ReadU32(___oldSP); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ___oldSP, c.RA);
            uint ___oldSP2 = c.SP + 20u;
        c.S1 = ps.ReadU32(___oldSP2); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ___oldSP2, c.S1);
            uint ___oldSP3 = c.SP + 16u;
        c.S0 = ps.ReadU32(___oldSP3); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, ___oldSP3, c.S0);
            uint ___oldSP4 = c.SP;
        c.SP = c.SP + 32u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, ___oldSP4);
        return;
    }
}
