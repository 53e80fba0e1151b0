/*
 * Implements a group of small routines that work on game state in emulated memory through a CPU
 * register context. Each method takes its arguments in A0–A2 and leaves any result in V0, and it
 * mirrors every register step into the Pgxp tracker when tracking is on. Two of the methods look
 * up a pointer in a word table at 0x801CBB00 and, when it is nonzero, pass a field address, the
 * caller's A0 and a constant to func_800EA0B0, keeping RA in a 24-byte stack frame around that
 * call. The others read a field through the same table, write three byte values into objects named
 * by that table, halve a pair of words from 96-byte records chosen through an index table at
 * 0x801CBB10, or compute element addresses in arrays at 0x801D3070 and 0x801D3088.
 */
namespace Recompiled {
    using RecompOne.Runtime;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Pgxp;
    using System.Runtime.CompilerServices;
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9D24(CpuContext c, IMemory m) {
            // Each method that touches memory casts m to PSMemory, so any other IMemory
            // implementation makes this cast throw InvalidCastException.
            PSMemory p = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F9D24);
            
            uint old_sp = c.SP;
            // Opens a 24-byte frame. Only the word at SP+16 is used, and it holds RA across the
            // nested call.
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, old_sp);
            // V1 keeps the first argument because A0 is rebuilt below as a table address. That
            // saved value becomes A1 for the nested call.
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint old_v0_val = c.V0;
            // 0x801D0000 - 17664 = 0x801CBB00 is the base of a table of 32-bit pointers indexed by
            // A1.
            c.V0 = c.V0 - 17664;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17664, c.V0, old_v0_val);
            uint old_a1_shift = c.A1;
            c.A1 = c.A1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, old_a1_shift);
            uint old_a0 = c.A1;
            uint old_v0_add = c.V0;
            c.A0 = old_a0 + old_v0_add;
            // The slot address is A1 * 4 + base. For example, A1 = 3 gives slot 0x801CBB0C.
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 5, 2, c.A0, old_a0, old_v0_add);
            // RA is stored before the branch because setting c.RA for the call overwrites it. It
            // is reloaded at the end on both paths.
            p.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            uint lw_addr_1 = c.A0;
            c.V0 = p.ReadU32(lw_addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_1, c.V0);
            // A zero slot skips the call, and the method then only saves and restores RA.
            if(c.V0 != 0) {
                uint lw_addr_2 = c.A0;
                // The slot is read a second time rather than reusing V0. Both reads give the same
                // pointer unless memory changes in between.
                c.A0 = p.ReadU32(lw_addr_2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, lw_addr_2, c.A0);
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                uint ori_rs_2 = 0;
                // Arguments for func_800EA0B0 are A0 = pointer + 160, A1 = the caller's original
                // A0 and A2 = 8.
                c.A2 = 8;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 8, c.A2, ori_rs_2);
                uint addi_rs_3 = c.A0;
                c.A0 = c.A0 + 160;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 160, c.A0, addi_rs_3);
                // RA is set to the address after the call site, so any code in the callee that
                // reads RA sees the same link value as a real jump-and-link would give.
                c.RA = 0x800F9D64;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
            }
            uint lw_addr_4 = c.SP + 16;
            // Reloading RA and adding 24 back leaves SP and RA as they were on entry, whichever
            // branch ran, provided the callee leaves SP balanced.
            c.RA = p.ReadU32(lw_addr_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, lw_addr_4, c.RA);
            uint old_sp_2 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, old_sp_2);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9D74(CpuContext c, IMemory m) {
            PSMemory p = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F9D74);
            
            uint old_sp = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, old_sp);
            c.V1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 4, c.V1);
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint old_v0_val = c.V0;
            c.V0 = c.V0 - 17664;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17664, c.V0, old_v0_val);
            uint old_a1_shift = c.A1;
            c.A1 = c.A1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, old_a1_shift);
            uint old_a0 = c.A1;
            uint old_v0_add = c.V0;
            c.A0 = old_a0 + old_v0_add;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 5, 2, c.A0, old_a0, old_v0_add);
            p.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            uint lw_addr_1 = c.A0;
            c.V0 = p.ReadU32(lw_addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_1, c.V0);
            // Follows the same flow as func_800F9D24 over the same pointer table, but the field
            // offset is 168 and A2 is 12.
            if(c.V0 != 0) {
                uint lw_addr_2 = c.A0;
                c.A0 = p.ReadU32(lw_addr_2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, lw_addr_2, c.A0);
                c.A1 = c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 3, c.A1);
                uint ori_rs_2 = 0;
                c.A2 = 12;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, ori_rs_2);
                uint addi_rs_3 = c.A0;
                c.A0 = c.A0 + 168;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 168, c.A0, addi_rs_3);
                c.RA = 0x800F9DB4;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800EA0B0(c, m);
            }
            uint lw_addr_4 = c.SP + 16;
            c.RA = p.ReadU32(lw_addr_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, lw_addr_4, c.RA);
            uint old_sp_2 = c.SP;
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, old_sp_2);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9DC4(CpuContext c, IMemory m) {
            PSMemory p = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F9DC4);
            
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint old_v0_val = c.V0;
            c.V0 = c.V0 - 17664;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17664, c.V0, old_v0_val);
            uint old_a0_shift = c.A0;
            // A0 * 4 + 0x801CBB00 selects a slot in the same pointer table used by the two methods
            // above. For example, A0 = 1 reads 0x801CBB04.
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, old_a0_shift);
            uint old_a0 = c.A0;
            uint old_v0_add = c.V0;
            c.A0 = old_a0 + old_v0_add;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, old_a0, old_v0_add);
            uint lw_addr_1 = c.A0;
            c.V0 = p.ReadU32(lw_addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_1, c.V0);
            // V0 receives the 32-bit word at offset 16 of the object the slot points to, and that
            // word is the method's result. A0 is left holding the slot address rather than the
            // original index.
            uint lw_addr_2 = c.V0 + 16;
            c.V0 = p.ReadU32(lw_addr_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_2, c.V0);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9DE8(CpuContext c, IMemory m) {
            PSMemory p = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F9DE8);
            
            // T0 counts passes. V1 walks the pointer table from 0x801CBB00, and A3 walks the same
            // table from 0x801CBB08, two slots further on.
            c.T0 = 0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
            c.A3 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint old_a3_val = c.A3;
            c.A3 = c.A3 - 17656;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, -17656, c.A3, old_a3_val);
            c.V1 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint old_v1_val = c.V1;
            c.V1 = c.V1 - 17664;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -17664, c.V1, old_v1_val);
            c.At = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // Before the loop, the three arguments are also saved as words at 0x801E52D8,
            // 0x801E52DC and 0x801E52E0.
            p.WriteU32(c.At + 21208, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.At + 21208, c.A0);
            c.At = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            p.WriteU32(c.At + 21212, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.At + 21212, c.A1);
            c.At = 0x801E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            p.WriteU32(c.At + 21216, c.A2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(6, c.At + 21216, c.A2);
            while(true) {
                ExecutionTrace.Block(0x800F9E14);
                // Interrupts are polled once per pass, at the top of the loop body.
                Interrupts.Poll(c, m);
                uint lw_addr_1 = c.V1;
                c.V0 = p.ReadU32(lw_addr_1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_1, c.V0);
                // The nonzero test reads the slot at V1, but the bytes go into the object named by
                // the slot at A3. On the first pass, slot 0 gates writes into the object from slot
                // 2, and on the second pass, slot 1 gates writes into the object from slot 3.
                if(c.V0 != 0) {
                    uint lw_addr_2 = c.A3;
                    c.V0 = p.ReadU32(lw_addr_2);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_2, c.V0);
                    // Only the low byte of each argument is stored: A0, A1 and A2 go to bytes 41,
                    // 42 and 43, and the same three values go again to bytes 169, 170 and 171.
                    p.WriteU8(c.V0 + 41, (byte)c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 41, c.A0);
                    p.WriteU8(c.V0 + 42, (byte)c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 42, c.A1);
                    p.WriteU8(c.V0 + 43, (byte)c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 43, c.A2);
                    p.WriteU8(c.V0 + 169, (byte)c.A0);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 169, c.A0);
                    p.WriteU8(c.V0 + 170, (byte)c.A1);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 170, c.A1);
                    p.WriteU8(c.V0 + 171, (byte)c.A2);
                    if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 171, c.A2);
                }
                uint old_a3_4 = c.A3;
                c.A3 = c.A3 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, 4, c.A3, old_a3_4);
                uint old_t0 = c.T0;
                c.T0 = c.T0 + 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(8, 8, 1, c.T0, old_t0);
                uint old_t0_2 = c.T0;
                // The compare is signed. Passes run for T0 = 0 and T0 = 1, so exactly two slot
                // pairs are visited.
                c.V0 = ((int)c.T0 < 2) ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 8, 2, c.V0, old_t0_2);
                // Breaking here skips the V1 advance. The add after the loop performs it anyway,
                // so V1 ends at 0x801CBB08.
                if (c.V0 == 0) {
                    break;
                }
                uint old_v1_addi = c.V1;
                c.V1 = c.V1 + 4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, old_v1_addi);
            }
            uint old_v1_last = c.V1;
            c.V1 = c.V1 + 4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 4, c.V1, old_v1_last);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9E60(CpuContext c, IMemory m) {
            PSMemory p = (PSMemory)(m);
            ExecutionTrace.Enter(0x800F9E60);
            
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint old_v0_val = c.V0;
            // 0x801D0000 - 17648 = 0x801CBB10 is a table of 32-bit record indices, and A0 * 4
            // picks the slot.
            c.V0 = c.V0 - 17648;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17648, c.V0, old_v0_val);
            uint old_a0_shift = c.A0;
            c.A0 = c.A0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, old_a0_shift);
            uint old_a0 = c.A0;
            uint old_v0_add = c.V0;
            c.A0 = old_a0 + old_v0_add;
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 2, c.A0, old_a0, old_v0_add);
            uint lw_addr_1 = c.A0;
            c.V1 = p.ReadU32(lw_addr_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, lw_addr_1, c.V1);
            uint old_v1_shift = c.V1;
            // V1 * 2 + V1, then shifted left by 5, gives V1 * 96, the record stride. Records sit
            // at 0x80170000 - 6068 = 0x8016E84C, so index 2 reads the word at 0x8016E90C.
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_shift);
            uint old_v0_1 = c.V0;
            uint old_v1_add = c.V1;
            c.V0 = old_v0_1 + old_v1_add;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_1, old_v1_add);
            uint old_v0_2_shift = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, old_v0_2_shift);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint old_at_shift = c.At;
            uint old_v0_shift = c.V0;
            c.At = old_at_shift + old_v0_shift;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, old_at_shift, old_v0_shift);
            uint lw_addr_2 = c.At - 6068;
            c.V0 = p.ReadU32(lw_addr_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_2, c.V0);
            uint old_v0_sra_src = c.V0;
            // Adding the sign bit before the arithmetic shift halves with truncation toward zero.
            // For example, -5 becomes -4 and then -2, where a bare shift would give -3, while 7
            // gives 3.
            c.V1 = c.V0 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, old_v0_sra_src);
            uint old_v0_1_sra = c.V0;
            uint old_v1_add_sra = c.V1;
            c.V0 = old_v0_1_sra + old_v1_add_sra;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_1_sra, old_v1_add_sra);
            uint old_v0_2_sra = c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, old_v0_2_sra);
            // The halved value is written to the address passed in A1, so A1 and A2 act as output
            // pointers.
            p.WriteU32(c.A1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A1, c.V0);
            uint lw_addr_3 = c.A0;
            // The index slot is read again. The word 4 bytes later in the same record (at -6064)
            // is then halved the same way and stored through A2.
            c.V1 = p.ReadU32(lw_addr_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, lw_addr_3, c.V1);
            uint old_v1_shift_2 = c.V1;
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, old_v1_shift_2);
            uint old_v0_2_shift_2 = c.V0;
            uint old_v1_add_2 = c.V1;
            c.V0 = old_v0_2_shift_2 + old_v1_add_2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_2_shift_2, old_v1_add_2);
            uint old_v0_3_shift = c.V0;
            c.V0 = c.V0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, old_v0_3_shift);
            c.At = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint old_at_2_shift = c.At;
            uint old_v0_shift_2 = c.V0;
            c.At = old_at_2_shift + old_v0_shift_2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, old_at_2_shift, old_v0_shift_2);
            uint lw_addr_4 = c.At - 6064;
            c.V0 = p.ReadU32(lw_addr_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, lw_addr_4, c.V0);
            uint old_v0_sra_src_2 = c.V0;
            c.V1 = c.V0 >> 31;
            if (Pgxp.CpuTracking) PgxpCpu.Srl(3, 2, 31, c.V1, old_v0_sra_src_2);
            uint old_v0_1_sra_2 = c.V0;
            uint old_v1_add_sra_2 = c.V1;
            c.V0 = old_v0_1_sra_2 + old_v1_add_sra_2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, old_v0_1_sra_2, old_v1_add_sra_2);
            uint old_v0_2_sra_2 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 1, c.V0, old_v0_2_sra_2);
            p.WriteU32(c.A2, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2, c.V0);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9EE0(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800F9EE0);
            
            // Returns in V0 the address of element A0 in an array of 12-byte entries at
            // 0x801D3070. A0 * 2 + A0 gives 3 * A0, and shifting left by 2 gives 12 * A0, so A0 =
            // 2 yields 0x801D3088. No memory is read, which is why there is no PSMemory cast.
            uint old_a0 = c.A0;
            c.V1 = c.A0 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 1, c.V1, old_a0);
            uint old_v1 = c.V1;
            uint old_a0_2 = c.A0;
            c.V1 = old_v1 + old_a0_2;
            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 4, c.V1, old_v1, old_a0_2);
            uint old_v1_shift = c.V1;
            c.V1 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, old_v1_shift);
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint old_v0_val = c.V0;
            c.V0 = c.V0 + 12400;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 12400, c.V0, old_v0_val);
            uint old_v1_add = c.V1;
            uint old_v0_add = c.V0;
            c.V0 = old_v1_add + old_v0_add;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 3, 2, c.V0, old_v1_add, old_v0_add);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F9EFC(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800F9EFC);
            
            // Returns in V0 the address A0 * 32 + 0x801D3088, which is element A0 of an array of
            // 32-byte entries; for example, A0 = 1 yields 0x801D30A8. Unlike func_800F9EE0, it
            // also leaves A0 holding A0 * 32, so callers see A0 changed.
            uint old_a0 = c.A0;
            c.A0 = c.A0 << 5;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, old_a0);
            c.V0 = 0x801D0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint old_v0_val = c.V0;
            c.V0 = c.V0 + 12424;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 12424, c.V0, old_v0_val);
            uint old_a0_add = c.A0;
            uint old_v0_add = c.V0;
            c.V0 = old_a0_add + old_v0_add;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 4, 2, c.V0, old_a0_add, old_v0_add);
        }
    }
}
