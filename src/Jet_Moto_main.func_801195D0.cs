/*
 * Two routines that mirror MIPS functions on an emulated CPU context. Each builds a stack frame in
 * emulated memory, saves S0 (and S1 where needed) and RA, works on fields at fixed offsets from
 * pointers passed in A0 and A1, and restores those registers at the end. Data moves only through
 * CpuContext registers and the memory, which must be a PSMemory for the cast to succeed. When
 * Pgxp.CpuTracking is on, each register step is echoed to PgxpCpu using MIPS register numbers (29
 * SP, 31 RA, 16 S0, 4 A0).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Calls func_8011A0D4 twice on the structure whose base arrives in A0. The first call gets
        /// A0 = base+6528 and A1 = the word at base+6524. The second gets A0 = base+6744 and A1 =
        /// the word at base+6740.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801195D0(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x801195D0u);
            // Opens a 24-byte frame. S0 and RA go to SP+16 and SP+20 and are read back from there
            // at the end.
            uint _old = c.SP; c.SP -= 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _old);
            mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            // The base is kept in S0 because A0 is overwritten with each call's argument, and S0
            // must keep its value across func_8011A0D4.
            uint _addr_DA4 = (uint)(c.S0 + 6524); c.A1 = mem.ReadU32(_addr_DA4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_DA4, c.A1);
            uint _old_r2 = c.S0; c.A0 = (uint)(c.S0 + 6528); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 6528, c.A0, _old_r2);
            // RA is set to the return address a MIPS jal would leave. The caller's own RA is
            // restored from SP+20 before the method ends.
            c.RA = 0x801195EC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A0D4(c, m);
            uint _addr_E1C = (uint)(c.S0 + 6740); c.A1 = mem.ReadU32(_addr_E1C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_E1C, c.A1);
            uint _old_r3 = c.S0; c.A0 = (uint)(c.S0 + 6744); if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 6744, c.A0, _old_r3);
            c.RA = 0x801195F8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011A0D4(c, m);
            uint _addr_E5C = (uint)(c.SP + 20); c.RA = mem.ReadU32(_addr_E5C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr_E5C, c.RA);
            uint _addr_E7C = (uint)(c.SP + 16); c.S0 = mem.ReadU32(_addr_E7C);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _addr_E7C, c.S0);
            uint _old_r4 = c.SP; c.SP += 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _old_r4);
        }

        /// <summary>
        /// Registers the record in A1 inside the structure in A0, under the slot number held as a
        /// halfword at record+16. It then fills per-slot entries in three tables, and all results
        /// go only to memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011960C(CpuContext c, IMemory m)
        {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011960Cu);
            uint _old = c.SP; c.SP -= 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, _old);
            mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // The record goes to S0 and the base to S1 so that both outlive the call to
            // func_800EA0B0.
            c.S0 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 5, c.S0);
            mem.WriteU32(c.SP + 24, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            mem.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            uint _addr_E9C = (uint)(c.S0 + 16); c.V0 = mem.ReadU16(_addr_E9C);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr_E9C, c.V0);
            c.S1 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            uint _old_r2 = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _old_r2);
            uint a_add_r2 = c.S1; uint b_add_r2 = c.V0; c.V0 = (uint)(a_add_r2 + b_add_r2); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, a_add_r2, b_add_r2);
            // Stores the record pointer in a 4-byte-per-slot table at base+7180. For slot 3 this
            // writes base+7192.
            mem.WriteU32(c.V0 + 7180, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.V0 + 7180, c.S0);
            uint _addr_EC4 = (uint)(c.S0 + 16); c.V0 = mem.ReadU16(_addr_EC4);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr_EC4, c.V0);
            uint _old_r3 = c.S0; c.A1 = (uint)(c.S0 + 4); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 16, 4, c.A1, _old_r3);
            uint _old_r4 = 0; c.A2 = 12; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, _old_r4);
            // Builds base + slot*12 + 7196 as (slot*2+slot)*4, so slot 3 gives base+7232. This is
            // passed with A1 = record+4 and A2 = 12.
            uint _old_r5 = c.V0; c.A0 = c.V0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 1, c.A0, _old_r5);
            uint a_add_r6 = c.A0; uint b_add_r6 = c.V0; c.A0 = (uint)(a_add_r6 + b_add_r6); if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, a_add_r6, b_add_r6);
            uint _old_r7 = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, _old_r7);
            uint a_add_r8 = c.S1; uint b_add_r8 = c.A0; c.A0 = (uint)(a_add_r8 + b_add_r8); if (Pgxp.CpuTracking) PgxpCpu.Add(4, 17, 4, c.A0, a_add_r8, b_add_r8);
            uint _old_r9 = c.A0; c.A0 = c.A0 + 7196; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 7196, c.A0, _old_r9);
            c.RA = 0x80119658; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            // The slot number is read again because V0 does not survive the call.
            uint _addr_F14 = (uint)(c.S0 + 16); c.V0 = mem.ReadU16(_addr_F14);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr_F14, c.V0);
            uint _addr_F18 = (uint)(c.S0 + 4); c.V1 = mem.ReadU32(_addr_F18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr_F18, c.V1);
            uint _addr_F20 = (uint)(c.S1 + 7300); c.A0 = mem.ReadU32(_addr_F20);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_F20, c.A0);
            // This table has 8-byte entries indexed from slot 1, so slot 1 uses base+4740 and
            // base+4744, and slot 3 uses base+4756 and base+4760. For slot 0 the subtraction
            // wraps, and the entry lands 8 bytes before 4740.
            uint _old_r10 = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, _old_r10);
            uint _old_r11 = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _old_r11);
            uint a_add_r12 = c.S1; uint b_add_r12 = c.V0; c.V0 = (uint)(a_add_r12 + b_add_r12); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 17, 2, c.V0, a_add_r12, b_add_r12);
            // The arithmetic shift divides the record's word at +4 by 32 and keeps its sign. The
            // word at base+7300 is added to the result.
            uint _old_r13 = c.V1; c.V1 = (uint)((int)c.V1 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 5, c.V1, _old_r13);
            uint a_add_r14 = c.V1; uint b_add_r14 = c.A0; c.V1 = (uint)(a_add_r14 + b_add_r14); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, a_add_r14, b_add_r14);
            mem.WriteU32(c.V0 + 4740, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 4740, c.V1);
            uint _addr_FB4 = (uint)(c.S0 + 16); c.V0 = mem.ReadU16(_addr_FB4);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, _addr_FB4, c.V0);
            uint _addr_FB8 = (uint)(c.S1 + 7304); c.A0 = mem.ReadU32(_addr_FB8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _addr_FB8, c.A0);
            uint _addr_FC0 = (uint)(c.S0 + 12); c.V1 = mem.ReadU32(_addr_FC0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr_FC0, c.V1);
            uint _addr_FC8 = (uint)(c.S1 + 7304); c.A1 = mem.ReadU32(_addr_FC8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr_FC8, c.A1);
            uint _old_r15 = c.V0; c.V0 = c.V0 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1, c.V0, _old_r15);
            uint _old_r16 = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, _old_r16);
            uint a_add_r17 = c.S1; uint b_add_r17 = c.V0; c.S1 = (uint)(a_add_r17 + b_add_r17); if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 2, c.S1, a_add_r17, b_add_r17);
            uint _old_r18 = c.A0; c.A0 = c.A0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 1, c.A0, _old_r18);
            uint _old_r19 = c.V1; c.V1 = (uint)((int)c.V1 >> 5); if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, 5, c.V1, _old_r19);
            uint a_add_r20 = c.V1; uint b_add_r20 = c.A1; c.V1 = (uint)(a_add_r20 + b_add_r20); if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 5, c.V1, a_add_r20, b_add_r20);
            // This leaves 2*w - (r/32 + w) = w - r/32, where w is the word at base+7304 and r is
            // the record's word at +12. For example, w = 100 and r = 640 give 200 - 120 = 80.
            uint _old_r21 = c.A0; uint _old_r22 = c.V1; c.A0 = (uint)(_old_r21 - _old_r22); if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 3, c.A0, _old_r21, _old_r22);
            mem.WriteU32(c.S1 + 4744, c.A0); if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.S1 + 4744, c.A0);
            // Restores RA, S1 and S0 from the frame and releases its 32 bytes.
            uint _addr_FE8 = (uint)(c.SP + 24); c.RA = mem.ReadU32(_addr_FE8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _addr_FE8, c.RA);
            uint _addr_FEC = (uint)(c.SP + 20); c.S1 = mem.ReadU32(_addr_FEC);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _addr_FEC, c.S1);
            uint _addr_FF0 = (uint)(c.SP + 16); c.S0 = mem.ReadU32(_addr_FF0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _addr_FF0, c.S0);
            uint _old_r23 = c.SP; c.SP += 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _old_r23);
        }
    }
}
