/*
 * Stores the low byte of A2 at offset 4 of one 16-byte table entry, then returns that byte as read
 * back in V0. The store happens only after SpuVmVSetUp accepts the two sign-extended 16-bit
 * arguments; a nonzero V0 from it makes the method return 0xFFFFFFFF instead. The entry address is
 * the word loaded from 0x801F0000 - 24872 plus A1 * 16. A2 is held in S1 and the index in S0 so
 * both survive the call. RA, S1 and S0 sit in a 32-byte frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SpuVmGetProgPan(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800F5684);
            // Sets up a 24-byte frame, with RA stored at SP+20 and S0 at SP+16. The restore code
            // at the end reads the same offsets, so the two must change together.
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-24), c.SP, c.SP + 24);
            ram.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            ram.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            { uint __old = c.A0; c.A0 = c.A0 << 16;
    // Shifting left by 16 and then arithmetic-right by 16 sign-extends the low half-word. For
    // example, 0x0001FFFF becomes 0xFFFF0000 and then 0xFFFFFFFF (-1), while 3 stays 3.
    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, __old); }
            { uint __old = c.A0; c.A0 = (uint)((int)c.A0 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, __old); }
            
            { uint __old = c.A1; c.A1 = c.A1 << 16;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __old); }
            { uint __old = c.A1; c.S0 = (uint)((int)c.A1 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 5, 16, c.S0, __old); }
            // The index is kept in S0 because that register survives the call. A1 receives the
            // same narrowed value for SpuVmVSetUp.
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            // RA is loaded with a fixed return address before the call, as a link instruction
            // would do.
            c.RA = 0x800F56A8;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            
            SpuVmVSetUp(c, m);
            // A nonzero V0 from SpuVmVSetUp means failure. The method then returns 0xFFFFFFFF (-1)
            // without reading the table.
            if (c.V0 != 0u)
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            else
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                
                c.V1 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                {
                    // Loads the table base pointer word, and each entry then lies 16 bytes further
                    // on per index step.
                    uint __addr = c.V1 - 24872u;
                    c.V1 = ram.ReadU32(__addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __addr, c.V1);
                }
                { uint __old = c.S0; c.V0 = c.S0 << 4;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 16, 4, c.V0, __old); }
                { uint __old = c.V0; uint __rhs = c.V1; c.V0 = c.V0 + c.V1;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __old, __rhs); }
                // Reads a zero-extended byte at offset 4. For example, S0 = 3 reads base+52. A
                // success result therefore stays in 0..255 and never equals -1.
                c.V0 = ram.ReadU8(c.V0 + 4u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            }
            {
                // RA and S0 are restored on both paths before the 24-byte frame is released.
                uint __addr = c.SP + 20u;
                c.RA = ram.ReadU32(__addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr, c.RA);
            } 
            {
                uint __addr = c.SP + 16u;
                c.S0 = ram.ReadU32(__addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr, c.S0);
            } 
            { uint __rhs = c.SP; c.SP = c.SP + 24u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), c.SP, __rhs); }
        }
    }
}
