/*
 * Runs one update step for entry n of an array of 892-byte records inside a structure whose base
 * arrives in A0, with n in A1 and a third argument in A2. It reads a per-entry state word and, for
 * states below 9, branches through a jump table. The first branch takes the next slot from a pool
 * of 5228-byte records and advances that pool's counter; it and a second branch both run
 * ProcessEntryChain on the entry, and any unlisted target goes to the dispatcher. The common path
 * then calls func_8011D97C to fill two stack buffers and passes them, with the entry and the
 * optional pool slot, to func_801465F4. After that it updates the entry record, bumps a counter at
 * base+28, and finishes with func_80134AF4 and StoreIndexedWord. Arguments and results move
 * through CpuContext registers and the stack in PS memory, following MIPS conventions.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Expects A0 = structure base, A1 = entry index n and A2 = a value forwarded to
        /// func_8011D97C; on the normal path it returns with SP, RA and S0–S4 restored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011DCCC(CpuContext c, IMemory m)
        {
            // The cast throws if m is any IMemory implementation other than PSMemory.
            var ps = (RecompOne.Runtime.Memory.PSMemory)(object)m;
            ExecutionTrace.Enter(0x8011DCCCu);
            { uint __t = c.SP; c.SP = c.SP - 72u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -72, c.SP, __t); }
            ps.WriteU32(c.SP + 56, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 56, c.S2);
            // S2 keeps the base and S3 the index across every call below, because these
            // callee-saved registers survive the calls.
            c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
            ps.WriteU32(c.SP + 60, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 60, c.S3);
            c.S3 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            // This shift-and-subtract chain computes 892·n without a multiply: 8n−n = 7n, ·32 =
            // 224n, −n = 223n, ·4 = 892n. For n = 2 it gives 1784, so V1 = base + 1784.
            c.V0 = c.S3 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 3, c.V0, c.S3);
            c.V0 = c.V0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, c.V0 + c.S3, c.S3);
            { uint __t = c.V0; c.V0 = c.V0 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 5, c.V0, __t); }
            c.V0 = c.V0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, c.V0 + c.S3, c.S3);
            { uint __t = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
            c.V1 = c.S2 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 18, 2, c.V1, c.S2, c.V0);
            ps.WriteU32(c.SP + 68, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 68, c.RA);
            ps.WriteU32(c.SP + 64, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 64, c.S4);
            ps.WriteU32(c.SP + 52, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 52, c.S1);
            ps.WriteU32(c.SP + 48, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 48, c.S0);
            {
                // Loads the entry's state word at offset 10736, which is 244 bytes past the record
                // start at base + 10492 + 892n.
                uint addr = c.V1 + 10736u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            c.S0 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 6, c.S0);
            { uint __t = c.V0; c.V0 = (uint)(c.V0 < 9u ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 9, c.V0, __t); }
            if (c.V0 == 0u)
            {
                // States 9 and up skip the switch and leave S4 = 0, so func_801465F4 receives 0 as
                // its sixth argument.
                c.S4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
            }
            else
            {
                // S4 = 0 is the default for every branch except the first case, which overwrites
                // it with a pool slot.
                c.S4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                {
                    uint addr = c.V1 + 10736u;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                { uint __t = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
                // The table entry address is 0x800E0000 + 4·state − 3992, which equals 0x800DF068
                // + 4·state; for state 3 the word is read from 0x800DF074.
                c.At = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { uint __t = c.At; c.At = c.At + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __t, c.V0); }
                {
                    uint addr = c.At - 3992u;
                    c.V0 = ps.ReadU32(addr);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                }
                // The loaded word is a code address. Three targets are handled inline, and any
                // other goes to the dispatcher.
                switch (c.V0)
                {
                    // Reads the pool counter k at base+32 and computes the slot address base +
                    // 5228k + 36 through 5k, 41k, 328k, 327k, 1308k, 1307k and 5228k; for k = 1,
                    // S4 = base + 5264. The counter is stored back as k+1, so each pass through
                    // this case takes the next slot.
                    case 2148654400u:
                    {
                        {
                            uint addr = c.S2 + 32u;
                            c.V1 = ps.ReadU32(addr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
                        }
                        c.A0 = c.S3 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 19, 3, c.A0, c.S3);
                        c.A0 = c.A0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 19, c.A0, c.A0 + c.S3, c.S3);
                        { uint __t = c.A0; c.A0 = c.A0 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, __t); }
                        c.A0 = c.A0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 19, c.A0, c.A0 + c.S3, c.S3);
                        { uint __t = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, __t); }
                        c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, c.A0, c.A0 - c.S2, c.S2);
                        // A0 = base + 892n + 10764, the field 272 bytes into the entry record, is
                        // the argument ProcessEntryChain receives.
                        c.A0 = c.A0 + 10764u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 10764, c.A0, c.A0 - 10764u);
                        { uint __t = c.V1; c.V0 = c.V1 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, __t); }
                        c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, c.V0 - c.V1, c.V1);
                        { uint __t = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __t); }
                        c.V0 = c.V0 + c.V1; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, c.V0 - c.V1, c.V1);
                        { uint __t = c.V0; c.V0 = c.V0 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 3, c.V0, __t); }
                        c.V0 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, c.V0 + c.V1, c.V1);
                        { uint __t = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
                        c.V0 = c.V0 - c.V1; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, c.V0 + c.V1, c.V1);
                        { uint __t = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
                        c.V0 = c.V0 + 36u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 36, c.V0, c.V0 - 36u);
                        c.S4 = c.S2 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(20, 18, 2, c.S4, c.S2, c.V0);
                        c.V1 = c.V1 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, c.V1 - 1u);
                        ps.WriteU32(c.S2 + 32u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.S2 + 32u, c.V1);
                        // RA is set to the address where the native code would resume, so each
                        // callee sees the same return address it would have there.
                        c.RA = 0x8011DDC4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        ProcessEntryChain(c, m);
                        break;
                    }
                    // Makes the same ProcessEntryChain call as the first case but takes no pool
                    // slot, so S4 stays 0.
                    case 2148654492u:
                    {
                        c.S4 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(20, 0, c.S4);
                        c.A0 = c.S3 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 19, 3, c.A0, c.S3);
                        c.A0 = c.A0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 19, c.A0, c.A0 + c.S3, c.S3);
                        { uint __t = c.A0; c.A0 = c.A0 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, __t); }
                        c.A0 = c.A0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 19, c.A0, c.A0 + c.S3, c.S3);
                        { uint __t = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, __t); }
                        c.A0 = c.A0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 18, c.A0, c.A0 - c.S2, c.S2);
                        c.A0 = c.A0 + 10764u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 10764, c.A0, c.A0 - 10764u);
                        c.RA = 0x8011DDC4u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        ProcessEntryChain(c, m);
                        break;
                    }
                    // This target needs no extra work and falls straight into the common path.
                    case 2148654532u:
                        break;
                    default:
                        // Unlisted targets run through the dispatcher, and the method returns at
                        // once, skipping everything below.
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // func_8011D97C receives the base, the original A2 and two stack buffers at SP+24 and
            // SP+40. S1 keeps the SP+40 pointer because the next call uses it again.
            c.A0 = c.S2; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
            c.A1 = c.S0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            c.A2 = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, 24, c.A2, c.SP);
            c.S1 = c.SP + 40u; if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 40, c.S1, c.SP);
            c.A3 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
            c.RA = 0x8011DDDCu; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8011D97C(c, m);
            // Recomputes 892n into S0 because the call clobbered the temporaries; S0 then serves
            // for every later record offset.
            c.S0 = c.S3 << 3; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 19, 3, c.S0, c.S3);
            c.S0 = c.S0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 16, 19, c.S0, c.S0 + c.S3, c.S3);
            { uint __t = c.S0; c.S0 = c.S0 << 5; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 5, c.S0, __t); }
            c.S0 = c.S0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(16, 16, 19, c.S0, c.S0 + c.S3, c.S3);
            { uint __t = c.S0; c.S0 = c.S0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 16, 2, c.S0, __t); }
            // The first argument is the entry record start, base + 892n + 10492.
            c.A0 = c.S0 + 10492u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 10492, c.A0, c.S0);
            c.A0 = c.S2 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, c.S2, c.A0 - c.S2);
            c.A1 = c.SP + 24u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 24, c.A1, c.SP);
            c.A2 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
            // 59764 fits the 16-bit ori immediate, so it is loaded zero-extended and then added to
            // the base.
            c.A3 = 59764u; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 59764, c.A3, 0u);
            c.A3 = c.S2 + c.A3; if (Pgxp.CpuTracking) PgxpCpu.Add(7, 18, 7, c.A3, c.S2, c.A3 - c.S2);
            // A second stride: 2n+n = 3n, ·128 = 384n, −n = 383n, ·4 = 1532n. For n = 2 the fifth
            // argument is base + 3064 + 29124 = base + 32188.
            c.V0 = c.S3 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 19, 1, c.V0, c.S3);
            c.V0 = c.V0 + c.S3; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 19, c.V0, c.V0 - c.S3, c.S3);
            { uint __t = c.V0; c.V0 = c.V0 << 7; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 7, c.V0, __t); }
            c.V0 = c.V0 - c.S3; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 19, c.V0, c.V0 + c.S3, c.S3);
            { uint __t = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __t); }
            c.V0 = c.V0 + 29124u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 29124, c.V0, c.V0 - 29124u);
            c.V0 = c.S2 + c.V0; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 18, 2, c.V0, c.S2, c.V0 - c.S2);
            // The fifth and sixth arguments go on the stack at SP+16 and SP+20, after the 16-byte
            // area the MIPS convention reserves for the four register arguments.
            ps.WriteU32(c.SP + 16, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 16, c.V0);
            ps.WriteU32(c.SP + 20, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 20, c.S4);
            c.RA = 0x8011DE30u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_801465F4(c, m);
            c.V0 = c.S0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 18, c.V0, c.S0, c.S2);
            c.V0 = c.V0 + 10492u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, c.V0 - 10492u);
            // Writes 1 into the record word at offset 64, then copies the word at base+12 into
            // offset 72 of the same record.
            c.V1 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0u);
            ps.WriteU32(c.V0 + 64, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 64, c.V1);
            {
                uint addr = c.S2 + 12u;
                c.V1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            }
            c.V0 = c.S0 + c.S2; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 18, c.V0, c.S0, c.S2);
            c.V0 = c.V0 + 10492u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 10492, c.V0, c.V0 - 10492u);
            ps.WriteU32(c.V0 + 72, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 72, c.V1);
            {
                uint addr = c.S2 + 28u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            // func_80134AF4 receives A0 = base + 63436 and A1 = n. The counter at base+28 is
            // incremented before the call and read back, so V0 holds the new count when the call
            // begins.
            c.A0 = 63436u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 63436, c.A0, 0u);
            c.A0 = c.S2 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, c.S2, c.A0 - c.S2);
            c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            c.V0 = c.V0 + 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, c.V0 - 1u);
            ps.WriteU32(c.S2 + 28u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S2 + 28u, c.V0);
            {
                uint addr = c.S2 + 28u;
                c.V0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            }
            { uint __t = c.S0; c.S0 = c.S2 + c.S0; if (Pgxp.CpuTracking) PgxpCpu.Add(16, 18, 16, c.S0, c.S2, __t); }
            c.RA = 0x8011DE74u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_80134AF4(c, m);
            {
                // The word at offset 632 of the record (11124 − 10492) is passed to
                // StoreIndexedWord together with base + 63604 and n.
                uint addr = c.S0 + 11124u;
                c.A2 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr, c.A2);
            }
            c.A0 = 63604u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 63604, c.A0, 0u);
            c.A0 = c.S2 + c.A0; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 18, 4, c.A0, c.S2, c.A0 - c.S2);
            c.A1 = c.S3; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 19, c.A1);
            c.RA = 0x8011DE88u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            StoreIndexedWord(c, m);
            {
                // Restores RA and S0–S4 from the slots written at entry and then pops the 72-byte
                // frame, so the caller gets its callee-saved registers back unchanged.
                uint addr = c.SP + 68u;
                c.RA = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            }
            {
                uint addr = c.SP + 64u;
                c.S4 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr, c.S4);
            }
            {
                uint addr = c.SP + 60u;
                c.S3 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr, c.S3);
            }
            {
                uint addr = c.SP + 56u;
                c.S2 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr, c.S2);
            }
            {
                uint addr = c.SP + 52u;
                c.S1 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            }
            {
                uint addr = c.SP + 48u;
                c.S0 = ps.ReadU32(addr);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            }
            c.SP = c.SP + 72u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 72, c.SP, c.SP - 72u);
            return;
        }
    }
}
