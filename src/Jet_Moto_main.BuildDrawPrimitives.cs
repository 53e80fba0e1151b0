/*
 * Fills two 2220-byte records, the first at the pointer passed in A0 and the second 2220 bytes
 * after it. Before the loop it calls func_801135B0 once, passing the caller's A1, the address
 * base+4440 and the constant 1. Each pass writes fixed bytes at offsets 3 to 7 and calls
 * SetDrawMode on the block at offset 20. It then copies fields from base+4440..4446 and computes
 * two 16-bit values from the words at A2 and A2+8 and words stored at base+4452, 4456, 7300 and
 * 7304. The pass ends with a call to SetSemiTrans on the record. S0 to S4 and RA stay in a 48-byte
 * stack frame for the whole call, and when tracking is on the PGXP calls shadow every register and
 * memory step.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BuildDrawPrimitives(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            // Records entry at the guest address this routine was translated from;
            // ExecutionTrace.Block marks the loop head's guest address the same way.
            ExecutionTrace.Enter(0x80118610u);
            {
                uint t = c.SP;
                // The 48-byte frame holds S0..S4 and RA at offsets 24 to 44, and offset 16 is the
                // stack argument slot SetDrawMode reads.
                c.SP -= 48u;
                // The PGXP calls use MIPS register numbers, so 29 is SP, 17 is S1, 16 is S0 and 31
                // is RA, matching the C# fields they mirror.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-48), c.SP, t);
            }
            mem.WriteU32(c.SP + 28u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28u, c.S1);
            {
                uint t = c.S1;
                // S1 keeps the base pointer for the whole call; every offset such as 4440 or 7300
                // below is relative to it.
                c.S1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            }
            {
                uint t = c.A1;
                // These steps load func_801135B0's arguments: the caller's A1 goes first,
                // base+4440 second, and 1 in A2 third.
                c.A0 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 5, c.A0);
            }
            {
                uint t = c.S1;
                c.A1 = c.S1 + 4440u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, unchecked((short)((ushort)4440u)), c.A1, t);
            }
            mem.WriteU32(c.SP + 36u, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36u, c.S3);
            {
                uint t = c.A2;
                // S3 keeps the caller's A2 as a pointer whose words at offsets 0 and 8 are read on
                // every pass.
                c.S3 = c.A2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 6, c.S3);
            }
            {
                uint t = 0u;
                c.A2 = (uint)((int)0u | 1);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)((ushort)1)), c.A2, t);
            }
            mem.WriteU32(c.SP + 44u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 44u, c.RA);
            mem.WriteU32(c.SP + 40u, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 40u, c.S4);
            mem.WriteU32(c.SP + 32u, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32u, c.S2);
            mem.WriteU32(c.SP + 24u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24u, c.S0);
            // Before each call, RA is set to the guest address following the original
            // jump-and-link, so the register state matches what the guest code expects.
            c.RA = 0x80118644u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801135B0(c, m);
            {
                uint t = c.S2;
                // S2 counts finished records, S4 holds 128 for three byte stores per pass, and S0
                // walks the records, starting at the base.
                c.S2 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(18, 0, c.S2);
            }
            {
                uint t = 0u;
                c.S4 = (uint)((int)0u | 128);
                if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, unchecked((ushort)((ushort)128)), c.S4, t);
            }
            {
                uint t = c.S1;
                c.S0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 17, c.S0);
            }
            {
                uint t = c.S0;
                // SetDrawMode's first argument is the block 20 bytes into the current record; the
                // bottom of the loop recomputes it after S0 advances.
                c.A0 = c.S0 + 20u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)((ushort)20u)), c.A0, t);
            }
            while (true)
            {
                ExecutionTrace.Block(0x80118654u);
                // Polling once per pass lets pending interrupts run between record fills.
                Interrupts.Poll(c, m);
                {
                    uint t = 0u;
                    c.A1 = (uint)((int)0u + 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                }
                {
                    uint t = 0u;
                    c.A2 = (uint)((int)0u + 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                }
                {
                    uint t = 0u;
                    c.V0 = (uint)((int)0u | 4);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((ushort)4)), c.V0, t);
                }
                // Byte 3 gets 4, byte 7 gets 100 and bytes 4 to 6 each get 128; only the low byte
                // of each register is stored.
                mem.WriteU8(c.S0 + 3u, unchecked((byte)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 3u, c.V0);
                {
                    uint t = 0u;
                    c.V0 = (uint)((int)0u | 100);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)((ushort)100)), c.V0, t);
                }
                {
                    uint t = 0u;
                    c.A3 = (uint)((int)0u + 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                }
                mem.WriteU8(c.S0 + 7u, unchecked((byte)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 7u, c.V0);
                mem.WriteU8(c.S0 + 4u, unchecked((byte)c.S4));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 4u, c.S4);
                mem.WriteU8(c.S0 + 5u, unchecked((byte)c.S4));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 5u, c.S4);
                mem.WriteU8(c.S0 + 6u, unchecked((byte)c.S4));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 6u, c.S4);
                // Zeroing the stack slot at SP+16 means SetDrawMode receives zero in A1, A2, A3
                // and its fifth argument.
                mem.WriteU32(c.SP + 16u, 0u);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 16u, 0u);
                c.RA = 0x80118684u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetDrawMode(c, m);
                {
                    uint at = c.S1 + 4440u;
                    // Only the low bytes of the halfwords at base+4440 and base+4442 survive,
                    // landing in record bytes 12 and 13.
                    c.V0 = mem.ReadU16(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, at, c.V0);
                }
                mem.WriteU8(c.S0 + 12u, unchecked((byte)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 12u, c.V0);
                {
                    uint at = c.S1 + 4442u;
                    c.V0 = mem.ReadU16(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, at, c.V0);
                }
                mem.WriteU8(c.S0 + 13u, unchecked((byte)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 13u, c.V0);
                {
                    uint at = c.S3;
                    c.V0 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at, c.V0);
                }
                {
                    uint at = c.S1 + 4452u;
                    c.V1 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at, c.V1);
                }
                {
                    uint at = c.S1 + 7300u;
                    c.A0 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, at, c.A0);
                }
                {
                    uint t = c.V0;
                    uint rt = c.V1;
                    // The halfword at offset 8 becomes ((word[A2] + word[base+4452]) >> 5) +
                    // word[base+7300]. The shift is arithmetic, so a sum of 320 gives 10 and -33
                    // gives -2, rounding toward negative infinity. Only the low 16 bits are
                    // stored.
                    c.V0 = t + rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, t, rt);
                }
                {
                    uint t = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, t);
                }
                {
                    uint t = c.V0;
                    uint rt = c.A0;
                    c.V0 = t + rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t, rt);
                }
                mem.WriteU16(c.S0 + 8u, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 8u, c.V0);
                {
                    uint at = c.S1 + 7304u;
                    c.V1 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, at, c.V1);
                }
                {
                    uint at = c.S3 + 8u;
                    c.V0 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, at, c.V0);
                }
                {
                    uint at = c.S1 + 4456u;
                    c.A0 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, at, c.A0);
                }
                {
                    uint at = c.S1 + 7304u;
                    c.A1 = mem.ReadU32(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, at, c.A1);
                }
                {
                    uint t = c.V1;
                    // word[base+7304] is loaded twice, doubled in V1 and added once in V0. The
                    // stored value is therefore word[base+7304] - ((word[A2+8] + word[base+4456])
                    // >> 5). For example, 7304 holding 120 and an inner sum of 640 gives 240 - (20
                    // + 120) = 100.
                    c.V1 = c.V1 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 1, c.V1, t);
                }
                {
                    uint t = c.V0;
                    uint rt = c.A0;
                    c.V0 = t + rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, t, rt);
                }
                {
                    uint t = c.V0;
                    c.V0 = (uint)((int)c.V0 >> 5);
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 5, c.V0, t);
                }
                {
                    uint t = c.V0;
                    uint rt = c.A1;
                    c.V0 = t + rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, t, rt);
                }
                {
                    uint t = c.V1;
                    uint rt = c.V0;
                    c.V1 = t - rt;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 2, c.V1, t, rt);
                }
                mem.WriteU16(c.S0 + 10u, unchecked((ushort)c.V1));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.S0 + 10u, c.V1);
                {
                    uint at = c.S1 + 4444u;
                    c.V0 = mem.ReadU16(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, at, c.V0);
                }
                // The halfwords at base+4444 and base+4446 are copied unchanged to record offsets
                // 16 and 18.
                mem.WriteU16(c.S0 + 16u, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 16u, c.V0);
                {
                    uint at = c.S1 + 4446u;
                    c.V0 = mem.ReadU16(at);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, at, c.V0);
                }
                {
                    uint t = c.S2;
                    // The counter is bumped before the call, so the comparison after SetSemiTrans
                    // sees the count including this record.
                    c.S2 = c.S2 + 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)((ushort)1)), c.S2, t);
                }
                {
                    uint t = c.S0;
                    // A0 takes S0 before it advances by 2220, so SetSemiTrans(record, 1) acts on
                    // the record just filled while S0 already points at the next one.
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                }
                {
                    uint t = 0u;
                    c.A1 = (uint)((int)0u | 1);
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)((ushort)1)), c.A1, t);
                }
                mem.WriteU16(c.S0 + 18u, unchecked((ushort)c.V0));
                if (Pgxp.CpuTracking) PgxpCpu.Sh(2, c.S0 + 18u, c.V0);
                {
                    uint t = c.S0;
                    c.S0 = c.S0 + 2220u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)((ushort)2220u)), c.S0, t);
                }
                c.RA = 0x80118708u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SetSemiTrans(c, m);
                {
                    uint t = c.S2;
                    // This is a signed compare. After the first pass S2 is 1 and the loop repeats;
                    // after the second it is 2 and the loop exits, so exactly two records are
                    // built.
                    c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, unchecked((short)((ushort)2)), c.V0, t);
                }
                if (c.V0 == 0) break;
                {
                    uint t = c.S0;
                    c.A0 = c.S0 + 20u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)((ushort)20u)), c.A0, t);
                }
            }
            {
                uint t = c.S0;
                c.A0 = c.S0 + 20u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)((ushort)20u)), c.A0, t);
            }
            {
                uint at = c.SP + 44u;
                // RA and S0..S4 are reloaded from the same slots the prologue used before the 48
                // bytes are released, leaving SP as it was on entry.
                c.RA = mem.ReadU32(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, at, c.RA);
            }
            {
                uint at = c.SP + 40u;
                c.S4 = mem.ReadU32(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, at, c.S4);
            }
            {
                uint at = c.SP + 36u;
                c.S3 = mem.ReadU32(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, at, c.S3);
            }
            {
                uint at = c.SP + 32u;
                c.S2 = mem.ReadU32(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, at, c.S2);
            }
            {
                uint at = c.SP + 28u;
                c.S1 = mem.ReadU32(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, at, c.S1);
            }
            {
                uint at = c.SP + 24u;
                c.S0 = mem.ReadU32(at);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, at, c.S0);
            }
            {
                uint t = c.SP;
                c.SP = c.SP + 48u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)((ushort)48)), c.SP, t);
            }
        }
    }
}
