/*
 * Two routines that drive a register file (CpuContext) and PSMemory, and mirror each register or
 * memory write into PgxpCpu whenever Pgxp.CpuTracking is set. RunSetupSequence2 takes a base
 * pointer in A0. It runs ClearSlotTableAndFinish on that base and then on the record 212 bytes
 * past it, and then func_8014150C on the same two records in the same order. It then calls
 * StoreWordAt204 with the second record and 2, and returns the base in V0. func_801356CC turns a
 * selector in A2 into an index and reads a word from a five-entry table in memory; the word picks
 * how A0 and A2 are set before a call to func_801141C0. It returns 1 in V0, or 0 when the selector
 * is out of range. Arguments travel in A0 to A3 and results in V0, following the MIPS convention.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Modding;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Pgxp.Pgxp;
using static RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main {
    /// <summary>
    /// Saves S0, S1 and RA in a 32-byte stack frame and restores them before returning, so the
    /// caller sees those registers unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RunSetupSequence2(CpuContext ctx, IMemory mem_base) {
        // The cast needs the memory object to be a PSMemory; any other IMemory implementation
        // throws InvalidCastException here.
        PSMemory mem = (PSMemory)mem_base;
        
        // Records entry into the execution trace before any register is touched.
        ExecutionTrace.Enter(2148750960);
        {
            uint tmp;
            tmp = ctx.SP;
            ctx.SP = ctx.SP - 32;
            if (Pgxp.CpuTracking) {
                // The Pgxp mirror gets the register index (29 is SP), the signed immediate, the
                // new value and the old value kept in tmp.
                PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(-32)), ctx.SP, tmp);
            }
        }
        // S1 is saved because it is about to hold the base pointer across several calls.
        mem.WriteU32(ctx.SP + 20, ctx.S1);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(17, ctx.SP + 20, ctx.S1);
        }
        {
            // The base is copied to S1 because the callees may overwrite A0; A0 itself still holds
            // the base for the first call.
            ctx.S1 = ctx.A0;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(17, 4, ctx.S1);
            }
        }
        // RA must be saved because each call below overwrites it with its own return address.
        mem.WriteU32(ctx.SP + 24, ctx.RA);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(31, ctx.SP + 24, ctx.RA);
        }
        mem.WriteU32(ctx.SP + 16, ctx.S0);
        if (Pgxp.CpuTracking) {
            PgxpCpu.Sw(16, ctx.SP + 16, ctx.S0);
        }
        {
            // Before each call, RA is set to the address the call returns to, as a jump-and-link
            // would, so callees that save and reload RA see the expected value.
            ctx.RA = 2148750984;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, ctx.RA);
            }
        }
        ClearSlotTableAndFinish(ctx, mem);
        {
            uint tmp;
            tmp = ctx.S1;
            // S0 holds the second record: a base of 0x1000 gives 0x1000 + 212 = 0x10D4.
            ctx.S0 = ctx.S1 + 212;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(16, 17, unchecked((short)(ushort)(212)), ctx.S0, tmp);
            }
        }
        {
            ctx.A0 = ctx.S0;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 16, ctx.A0);
            }
        }
        {
            ctx.RA = 2148750996;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, ctx.RA);
            }
        }
        // Second clear, now on the record at base + 212.
        ClearSlotTableAndFinish(ctx, mem);
        {
            ctx.A0 = ctx.S1;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 17, ctx.A0);
            }
        }
        {
            ctx.RA = 2148751004;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, ctx.RA);
            }
        }
        // The func_8014150C calls run only after both records have been cleared, first on the base
        // and then on base + 212.
        func_8014150C(ctx, mem);
        {
            ctx.A0 = ctx.S0;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 16, ctx.A0);
            }
        }
        {
            ctx.RA = 2148751012;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, ctx.RA);
            }
        }
        func_8014150C(ctx, mem);
        {
            ctx.A0 = ctx.S0;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 16, ctx.A0);
            }
        }
        {
            uint tmp;
            tmp = 0;
            // ORI from register 0 loads the constant 2 as the second argument for StoreWordAt204.
            ctx.A1 = (uint)(2);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Ori(5, 0, unchecked((ushort)(ushort)(2)), ctx.A1, tmp);
            }
        }
        {
            ctx.RA = 2148751024;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, ctx.RA);
            }
        }
        StoreWordAt204(ctx, mem);
        {
            // V0 returns the original base pointer taken from S1.
            ctx.V0 = ctx.S1;
            
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(2, 17, ctx.V0);
            }
        }
        {
            uint tmp;
            tmp = ctx.SP + 24;
            // Reloads run while SP still points at the frame, so the stack release must come last.
            ctx.RA = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, tmp, ctx.RA);
            }
        }
        {
            uint tmp;
            tmp = ctx.SP + 20;
            ctx.S1 = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(17, tmp, ctx.S1);
            }
        }
        {
            uint tmp;
            tmp = ctx.SP + 16;
            ctx.S0 = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(16, tmp, ctx.S0);
            }
        }
        {
            uint tmp;
            tmp = ctx.SP;
            ctx.SP = ctx.SP + 32;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(32)), ctx.SP, tmp);
            }
        }
    }

    /// <summary>
    /// Uses a 32-byte frame but saves only RA there; SP+16 and SP+20 are instead filled with the
    /// fifth and sixth arguments for func_801141C0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801356CC(CpuContext ctx, IMemory mem_base) {
        PSMemory mem = (PSMemory)mem_base;
        
        ExecutionTrace.Enter(2148751052);
        {
            uint tmp;
            tmp = ctx.SP;
            ctx.SP = ctx.SP - 32;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(-32)), ctx.SP, tmp);
            }
        }
        {
            uint tmp;
            tmp = ctx.A2;
            // The selector is made zero-based, so valid inputs 1 to 5 become 0 to 4.
            ctx.A2 = ctx.A2 - 1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(6, 6, unchecked((short)(ushort)(-1)), ctx.A2, tmp);
            }
        }
        {
            uint tmp;
            tmp = ctx.A2;
            // The compare is unsigned. An input of 0 wraps to 0xFFFFFFFF and fails the test, as
            // does 6, which becomes 5.
            ctx.V0 = (uint)(ctx.A2 < 5 ? 1 : 0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sltiu(2, 6, unchecked((ushort)(ushort)(5)), ctx.V0, tmp);
            }
        }
        // When the selector is out of range, no call is made and V0 = 0 is returned.
        if (ctx.V0 == 0) {
            mem.WriteU32(ctx.SP + 24, ctx.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, ctx.SP + 24, ctx.RA);
            }
            {
                ctx.V0 = 0;
                
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(2, 0, ctx.V0);
                }
            }
        } else {
            mem.WriteU32(ctx.SP + 24, ctx.RA);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(31, ctx.SP + 24, ctx.RA);
            }
            {
                uint tmp;
                tmp = ctx.A2;
                // Each table entry is a 4-byte word, so the index is scaled by 4.
                ctx.V0 = ctx.A2 << 2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Sll(2, 6, 2, ctx.V0, tmp);
                }
            }
            {
                ctx.At = 2148401152;
                
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lui(1, ctx.At);
                }
            }
            {
                uint operand1 = ctx.At;
                uint operand2 = ctx.V0;
                ctx.At = operand1 + operand2;
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Add(1, 1, 2, ctx.At, operand1, operand2);
                }
            }
            {
                uint tmp;
                tmp = ctx.At - 2252;
                // The table word is read from the constant in At plus the scaled index minus 2252.
                // For example, an input of 3 gives index 2 and offset 8, so the word read sits at
                // that constant + 8 - 2252.
                ctx.V0 = mem.ReadU32(tmp);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Lw(2, tmp, ctx.V0);
                }
            }
            // Each case matches one table word. Three cases move A0 to the record 212 bytes
            // further on and set A2 to 0, 1 or 2; two cases keep A0 and set A2 to 0 or 1.
            switch (ctx.V0) {
                case 2148751100:
                    {
                        uint tmp;
                        tmp = ctx.A0;
                        ctx.A0 = ctx.A0 + 212;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(4, 4, unchecked((short)(ushort)(212)), ctx.A0, tmp);
                        }
                    }
                    {
                        ctx.A2 = 0;
                        
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(6, 0, ctx.A2);
                        }
                    }
                    break;
                case 2148751112:
                    {
                        uint tmp;
                        tmp = ctx.A0;
                        ctx.A0 = ctx.A0 + 212;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(4, 4, unchecked((short)(ushort)(212)), ctx.A0, tmp);
                        }
                    }
                    {
                        uint tmp;
                        tmp = 0;
                        ctx.A2 = (uint)(1);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(6, 0, unchecked((ushort)(ushort)(1)), ctx.A2, tmp);
                        }
                    }
                    break;
                case 2148751120:
                    {
                        uint tmp;
                        tmp = ctx.A0;
                        ctx.A0 = ctx.A0 + 212;
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Addi(4, 4, unchecked((short)(ushort)(212)), ctx.A0, tmp);
                        }
                    }
                    {
                        uint tmp;
                        tmp = 0;
                        ctx.A2 = (uint)(2);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(6, 0, unchecked((ushort)(ushort)(2)), ctx.A2, tmp);
                        }
                    }
                    break;
                case 2148751132:
                    {
                        ctx.A2 = 0;
                        
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Move(6, 0, ctx.A2);
                        }
                    }
                    break;
                case 2148751140:
                    {
                        uint tmp;
                        tmp = 0;
                        ctx.A2 = (uint)(1);
                        if (Pgxp.CpuTracking) {
                            PgxpCpu.Ori(6, 0, unchecked((ushort)(ushort)(1)), ctx.A2, tmp);
                        }
                    }
                    break;
                default:
                    // A table word that matches no case is handed to Dispatcher.Call as a target,
                    // and the method returns straight after that call.
                    Dispatcher.Call(ctx, mem, ctx.V0);
                    return;
            }
            {
                // All five cases reach this point with A3 = 0 as the fourth argument.
                ctx.A3 = 0;
                
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Move(7, 0, ctx.A3);
                }
            }
            {
                uint tmp;
                tmp = 0;
                ctx.V0 = (uint)(160);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(ushort)(160)), ctx.V0, tmp);
                }
            }
            // The fifth argument, 160, goes at SP+16 and the sixth, 120, at SP+20, where the
            // callee expects stack arguments.
            mem.WriteU32(ctx.SP + 16, ctx.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, ctx.SP + 16, ctx.V0);
            }
            {
                uint tmp;
                tmp = 0;
                ctx.V0 = (uint)(120);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(ushort)(120)), ctx.V0, tmp);
                }
            }
            mem.WriteU32(ctx.SP + 20, ctx.V0);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Sw(2, ctx.SP + 20, ctx.V0);
            }
            {
                ctx.RA = 2148751168;
                
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Const(31, ctx.RA);
                }
            }
            func_801141C0(ctx, mem);
            {
                uint tmp;
                tmp = 0;
                // Returns 1 after the call to func_801141C0.
                ctx.V0 = (uint)(1);
                if (Pgxp.CpuTracking) {
                    PgxpCpu.Ori(2, 0, unchecked((ushort)(ushort)(1)), ctx.V0, tmp);
                }
            }
        }
        {
            uint tmp;
            tmp = ctx.SP + 24;
            // RA is reloaded on both the in-range and the out-of-range paths before the 32-byte
            // frame is released.
            ctx.RA = mem.ReadU32(tmp);
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lw(31, tmp, ctx.RA);
            }
        }
        {
            uint tmp;
            tmp = ctx.SP;
            ctx.SP = ctx.SP + 32;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(29, 29, unchecked((short)(ushort)(32)), ctx.SP, tmp);
            }
        }
    }

}
