/*
 * Stores the low byte of A2 at offset 1 of one 16-byte table entry, then returns that byte as read
 * back in V0. The store happens only after SpuVmVSetUp accepts the two sign-extended 16-bit
 * arguments; a nonzero V0 from it makes the method return 0xFFFFFFFF. The entry is found at the
 * word loaded from 0x801F0000 - 24872 plus A1 * 16. S1 holds the value to store and S0 holds the
 * index across the call. RA, S1 and S0 are saved in a 32-byte frame.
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
        public static void SpuVmSetProgVol(CpuContext c, IMemory m)
        {
            PSMemory ram = (PSMemory)m;

            ExecutionTrace.Enter(0x800F5554);
            // Sets up a 32-byte frame with RA at SP+24, S1 at SP+20 and S0 at SP+16. These offsets
            // must match the restores at the end.
            c.SP -= 32;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, c.SP + 32);
            ram.WriteU32(c.SP + 24u, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            ram.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            ram.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // A2 is moved into the callee-saved S1 so that the value to store outlives the call to
            // SpuVmVSetUp.
            c.S1 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 6, c.S1);
            { uint __old = c.A0; c.A0 = c.A0 << 16;
    // Sign-extends A0's low half-word. For example, 0x0000FFFF becomes 0xFFFF0000 and then
    // 0xFFFFFFFF.
    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, __old); }
            { uint __old = c.A0; c.A0 = (uint)((int)c.A0 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, __old); }
            
            { uint __old = c.A1; c.A1 = c.A1 << 16;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, __old); }
            { uint __old = c.A1; c.S0 = (uint)((int)c.A1 >> 16);
    if (Pgxp.CpuTracking) PgxpCpu.Sra(16, 5, 16, c.S0, __old); }
            // The narrowed index goes into S0 for use after the call, and A1 gets a copy for
            // SpuVmVSetUp.
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.RA = 0x800F5580;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            
            SpuVmVSetUp(c, m);
            // A nonzero V0 from SpuVmVSetUp leaves the table untouched and returns 0xFFFFFFFF
            // (-1).
            if (c.V0 != 0u)
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            else
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                
                c.V0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                {
                    uint __addr = c.V0 - 24872u;
                    c.V0 = ram.ReadU32(__addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr, c.V0);
                }
                { uint __old = c.S0; c.V1 = c.S0 << 4;
    if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 16, 4, c.V1, __old); }
                { uint __old = c.V1; uint __rhs = c.V0; c.V0 = c.V1 + c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, __old, __rhs); }
                // Writes only the low byte of S1. For example, A2 = 0x01FF stores 0xFF.
                ram.WriteU8(c.V0 + 1u, (byte)c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 1u, c.S1);// sb r17, 1(r2)
                c.V0 = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                {
                    // The base pointer word is reloaded because V0 now holds the entry address. V1
                    // + base rebuilds the address that was used for the write.
                    uint __addr = c.V0 - 24872u;
                    c.V0 = ram.ReadU32(__addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr, c.V0);
                }
                { uint __rhs = c.V1; uint __old = c.V0; c.V1 = c.V1 + c.V0;
    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __rhs, __old); }
                // Returns the byte read back from offset 1, zero-extended. So A2 = 0x01FF returns
                // 0xFF, and a success result never equals -1.
                c.V0 = ram.ReadU8(c.V1 + 1u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            }
            {
                // RA, S1 and S0 are restored on both paths before SP is raised by 32.
                uint __addr = c.SP + 24u;
                c.RA = ram.ReadU32(__addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __addr, c.RA);
            } 
            {
                uint __addr = c.SP + 20u;
                c.S1 = ram.ReadU32(__addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __addr, c.S1);
            } 
            {
                uint __addr = c.SP + 16u;
                c.S0 = ram.ReadU32(__addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __addr, c.S0);
            } 
            { uint __rhs = c.SP; c.SP = c.SP + 32u;
    if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, __rhs); }
        }
    }
}
