/*
 * Provides small entry stubs that each put a fixed target selector in T2 and a per-stub number in
 * T1 on the shared CpuContext, then pass control to Dispatcher.Call with T2 as the target. Two
 * larger routines use the same register and memory model. ForwardToDispatchPair runs two of those
 * stubs one after the other inside a 32-byte stack frame, keeping RA and its first argument across
 * the first call. AppendTableEntry copies its register arguments and three words read through A1
 * into a 24-byte record, indexed by a counter kept at GP+2008. It writes either into a table
 * reached through a pointer at GP+1608 or into a fixed memory region, then advances the counter up
 * to a cap of 200. Every register write is mirrored to PgxpCpu when Pgxp.CpuTracking is on, so the
 * tracking stays in step with the values in c.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Dispatch;
namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Every DispatchWithArg method below follows this pattern: record entry under its own
        /// trace key, put the target selector in T2 and the stub's number in T1, then dispatch. T1
        /// must be set before Dispatcher.Call because the dispatcher receives only the context and
        /// the target, so any other value it needs comes through registers. The stubs differ only
        /// in the trace key, the T2 value (160 here and in the next two, 176 in the rest) and the
        /// T1 number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg112(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150738);
            c.T2 = ((uint)(int)160);
            // The index passed to PgxpCpu is the register number written just before it: 10 for T2
            // and 9 for T1.
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)112);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            // Nothing follows the call, so whatever the dispatcher leaves in the context, V0
            // included, is what this stub's caller sees.
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Same sequence as DispatchWithArg112 with T1 = 171; T2 stays 160.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg171(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150748);
            c.T2 = ((uint)(int)160);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)171);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Same sequence with T1 = 172; this is the last stub that uses selector 160.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg172(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150758);
            c.T2 = ((uint)(int)160);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)172);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// First stub that uses target selector 176; T1 = 74.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg74(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150768);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)74);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg75(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150778);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)75);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg76(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150788);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)76);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Calls DispatchWithArg80 with the caller's A0 and whatever A1–A3 it had, then calls
        /// DispatchWithArg78 with the same A0, A1 = 63 and A2 = 0. The frame exists only to keep RA
        /// and A0 alive across the first call, since the callee may change both. SP is left exactly
        /// as it was found when this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ForwardToDispatchPair(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory) m;
            ExecutionTrace.Enter(0x80150798);
            uint old_sp_801505D8 = c.SP;
            // Allocates 32 bytes, with the saved RA at SP+28. A0 goes to SP+32, which lies just
            // above this frame at the caller's old SP.
            c.SP = c.SP - 32u;
            if(Pgxp.CpuTracking)PgxpCpu.Addi(29, 29, (short)(-32), c.SP, old_sp_801505D8);
            // Save RA
            mem.WriteU32(c.SP + 28u, c.RA);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(31, c.SP + 28, c.RA);
            // Store the parameter A0
            mem.WriteU32(c.SP + 32u, c.A0);
            if(Pgxp.CpuTracking)PgxpCpu.Sw(4, c.SP + 32, c.A0);
            
            // RA is overwritten with a fixed value before each call so the callee sees a return
            // location in the context. Because of this, the saved RA must be reloaded before
            // returning.
            c.RA = 2148861864u;
            if(Pgxp.CpuTracking)PgxpCpu.Const(31, c.RA);
            DispatchWithArg80(c, m);

            // Restore A0 from stack
            {
                uint _tmp_80150668 = c.SP+32u;
                // A0 is reloaded rather than reused because DispatchWithArg80 may leave a
                // different value in A0.
                c.A0 = mem.ReadU32(_tmp_80150668);
                if(Pgxp.CpuTracking)PgxpCpu.Lw(4, _tmp_80150668, c.A0);
            }
            // A3 and the other registers are not set here, so the second call sees whatever the
            // first call left in them.
            c.A1 = ((uint)(int)63);
            if(Pgxp.CpuTracking)PgxpCpu.Const(5, c.A1);
            c.A2 = 0u;
            if(Pgxp.CpuTracking)PgxpCpu.Move(6, 0, c.A2);

            c.RA = 2148861880u;
            if(Pgxp.CpuTracking)PgxpCpu.Const(31, c.RA);
            DispatchWithArg78(c, m);

            // Restore RA from stack
            {
                uint _tmp_80150688 = c.SP+28u;
                // Brings back the caller's RA, which both calls overwrote.
                c.RA = mem.ReadU32(_tmp_80150688);
                if(Pgxp.CpuTracking)PgxpCpu.Lw(31, _tmp_80150688, c.RA);
            }
            // Restore the stack
            uint old_sp_80150698 = c.SP;
            // Undoes the 32-byte allocation. The tracking call gets the old SP so the adjustment
            // is recorded against the right value.
            c.SP = c.SP + 32u;
            if(Pgxp.CpuTracking)PgxpCpu.Addi(29, 29, (short)32, c.SP, old_sp_80150698);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg78(CpuContext c, IMemory m)
        {
            // Called second by ForwardToDispatchPair, with A1 = 63 and A2 = 0 already set.
            ExecutionTrace.Enter(0x801507C8);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)78);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg80(CpuContext c, IMemory m)
        {
            // Called first by ForwardToDispatchPair with the caller's A0.
            ExecutionTrace.Enter(0x801507D8);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)80);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg11(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x801507E8);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)11);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg50(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x801507F8);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)50);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg52(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150808);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)52);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg53(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150818);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)53);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg54(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150828);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)54);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg65(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150838);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)65);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg66(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150848);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)66);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Last stub, with T1 = 67; like the rest, it returns right after the dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DispatchWithArg67(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x80150858);
            c.T2 = ((uint)(int)176);
            if(Pgxp.CpuTracking)PgxpCpu.Const(10, c.T2);
            c.T1 = ((uint)(int)67);
            if(Pgxp.CpuTracking)PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Writes one 24-byte record at index n, where n is the word at GP+2008. Offset 0 holds A0;
        /// offsets 4, 8 and 12 hold the words at A1+0, A1+4 and A1+8; offsets 16 and 18 hold the
        /// low halves of A2 and A3. Offset 20 holds the fifth argument, read from the caller's
        /// stack at SP+16. It returns n+1 in V0 and stores that as the new count only while n is
        /// below 200.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AppendTableEntry(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x80150868);
            {
                uint rt = c.GP+((uint)(int)2008);
                // T0 = current count n, which chooses both the branch and the record slot.
                c.T0 = mem.ReadU32(rt);
                if(Pgxp.CpuTracking)PgxpCpu.Lw(8, rt, c.T0);
            }
            
            {
                uint rt = c.SP+((uint)(int)16);
                // Loaded before the branch because both branches store it at record offset 20.
                c.T1 = mem.ReadU32(rt);
                if(Pgxp.CpuTracking)PgxpCpu.Lw(9, rt, c.T1);
            }
            
            uint old_rs = c.T0;
            // This is an unsigned test. An n from 0 to 40 takes the pointer-table branch; 41 and
            // up, including any value with the top bit set, takes the fixed-region branch.
            c.V0 = (uint)(c.T0 < 41u ? 1 : 0);
            if(Pgxp.CpuTracking)PgxpCpu.Sltiu(2, 8, (ushort)((uint)(int)41), c.V0, old_rs);
            
            if (c.V0 == 0)
            {
                uint old_rt = c.T0;
                // V0 = n*24, built as ((n<<1)+n)<<3. For example, n = 50 gives 100, then 150, then
                // 1200.
                c.V0 = ((c.T0) << ((int)((uint)(int)1) & 31));
                if(Pgxp.CpuTracking)PgxpCpu.Sll(2, 8, 1, c.V0, old_rt);

                uint old_rs_1 = c.V0;
                uint old_rt_1 = c.T0;
                c.V0 = old_rs_1 + old_rt_1;
                if(Pgxp.CpuTracking)PgxpCpu.Add(2, 2, 8, c.V0, old_rs_1, old_rt_1);
                
                uint old_rd_1 = c.V0;
                c.V0 = ((c.V0) << ((int)((uint)(int)3) & 31));
                if(Pgxp.CpuTracking)PgxpCpu.Sll(2, 2, 3, c.V0, old_rd_1);
                // At = 0x801E0000 is rebuilt before every store because each address is formed as
                // At + V0, which overwrites At. The record for n starts at 0x801E0000 + 24n +
                // 15776, so n = 50 lands at 0x801E0000 + 16976.
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_2 = c.At;
                uint old_rt_2 = c.V0;
                c.At = old_rs_2 + old_rt_2;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_2, old_rt_2);
                
                {
                    uint rt = c.At+((uint)(int)15776);
                    mem.WriteU32(rt, c.A0);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(4, rt, c.A0);
                }
                
                {
                    // A1 points at three consecutive words that are copied into the record; A1
                    // itself is not changed.
                    uint rt = c.A1+((uint)(int)0);
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_3 = c.At;
                uint old_rt_3 = c.V0;
                c.At = old_rs_3 + old_rt_3;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_3, old_rt_3);
                
                {
                    uint rt = c.At+((uint)(int)15780);
                    mem.WriteU32(rt, c.V1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.A1+((uint)(int)4);
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_4 = c.At;
                uint old_rt_4 = c.V0;
                c.At = old_rs_4 + old_rt_4;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_4, old_rt_4);
                
                {
                    uint rt = c.At+((uint)(int)15784);
                    mem.WriteU32(rt, c.V1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(3, rt, c.V1);
                }
                
                {
                    // This third word stays in V1 across the two halfword stores and the T1 store.
                    // It is written last, at record offset 12 (15788).
                    uint rt = c.A1+((uint)(int)8);
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_5 = c.At;
                uint old_rt_5 = c.V0;
                c.At = old_rs_5 + old_rt_5;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_5, old_rt_5);
                
                {
                    uint rt = c.At+((uint)(int)15792);
                    // Only the low 16 bits of A2 and A3 are kept.
                    mem.WriteU16(rt, (ushort)c.A2);
                    if(Pgxp.CpuTracking)PgxpCpu.Sh(6, rt, c.A2);
                }
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_6 = c.At;
                uint old_rt_6 = c.V0;
                c.At = old_rs_6 + old_rt_6;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_6, old_rt_6);
                
                {
                    uint rt = c.At+((uint)(int)15794);
                    mem.WriteU16(rt, (ushort)c.A3);
                    if(Pgxp.CpuTracking)PgxpCpu.Sh(7, rt, c.A3);
                }
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_7 = c.At;
                uint old_rt_7 = c.V0;
                c.At = old_rs_7 + old_rt_7;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_7, old_rt_7);
                
                {
                    uint rt = c.At+((uint)(int)15796);
                    mem.WriteU32(rt, c.T1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(9, rt, c.T1);
                }
                c.At = 2149449728u;
                if(Pgxp.CpuTracking)PgxpCpu.Lui(1, c.At);
                
                uint old_rs_8 = c.At;
                uint old_rt_8 = c.V0;
                c.At = old_rs_8 + old_rt_8;
                if(Pgxp.CpuTracking)PgxpCpu.Add(1, 1, 2, c.At, old_rs_8, old_rt_8);
                
                {
                    uint rt = c.At+((uint)(int)15788);
                    mem.WriteU32(rt, c.V1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(3, rt, c.V1);
                }
            }
            else
            {
                uint old_rt = c.T0;
                // Same n*24 stride as the fixed-region branch.
                c.V0 = ((c.T0 << 1));
                if(Pgxp.CpuTracking)PgxpCpu.Sll(2, 8, 1, c.V0, old_rt);
                {
                    uint rt = c.GP+((uint)(int)1608);
                    // The table base is a pointer re-read from GP+1608 on each call, so the record
                    // lands wherever that word points. For example, n = 3 writes at base+72.
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                
                uint old_rs_add = c.V0;
                uint old_rt_add = c.T0;
                c.V0 = old_rs_add + old_rt_add;
                if(Pgxp.CpuTracking)PgxpCpu.Add(2, 2, 8, c.V0, old_rs_add, old_rt_add);
                
                uint old_rd = c.V0;
                c.V0 = ((c.V0) << ((int)((uint)(int)3) & 31));
                if(Pgxp.CpuTracking)PgxpCpu.Sll(2, 2, 3, c.V0, old_rd);
                
                uint old_rs_base = c.V0;
                uint old_rt_base = c.V1;
                c.V0 = old_rs_base + old_rt_base;
                if(Pgxp.CpuTracking)PgxpCpu.Add(2, 2, 3, c.V0, old_rs_base, old_rt_base);
                
                {
                    // Same field layout as the other branch, with offsets counted from the record
                    // start instead of from 15776.
                    uint rt = c.V0+((uint)(int)0);
                    mem.WriteU32(rt, c.A0);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(4, rt, c.A0);
                }
                
                {
                    uint rt = c.A1+((uint)(int)0);
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.V0+((uint)(int)4);
                    mem.WriteU32(rt, c.V1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.A1+((uint)(int)4);
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.V0+((uint)(int)8);
                    mem.WriteU32(rt, c.V1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.A1+((uint)(int)8);
                    c.V1 = mem.ReadU32(rt);
                    if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.V0+((uint)(int)12);
                    mem.WriteU32(rt, c.V1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(3, rt, c.V1);
                }
                
                {
                    uint rt = c.V0+((uint)(int)16);
                    mem.WriteU16(rt, (ushort)c.A2);
                    if(Pgxp.CpuTracking)PgxpCpu.Sh(6, rt, c.A2);
                }
                
                {
                    uint rt = c.V0+((uint)(int)18);
                    mem.WriteU16(rt, (ushort)c.A3);
                    if(Pgxp.CpuTracking)PgxpCpu.Sh(7, rt, c.A3);
                }
                
                {
                    uint rt = c.V0+((uint)(int)20);
                    mem.WriteU32(rt, c.T1);
                    if(Pgxp.CpuTracking)PgxpCpu.Sw(9, rt, c.T1);
                }
            }
            {
                uint rt = c.GP+((uint)(int)2008);
                // The count is re-read from memory here rather than taken from T0.
                c.V1 = mem.ReadU32(rt);
                if(Pgxp.CpuTracking)PgxpCpu.Lw(3, rt, c.V1);
            }
            
            uint old_rs_count = c.V1;
            // Signed compare against 200, so only a count below 200 is advanced.
            c.V0 = (uint)(((int)c.V1 < (int)((short)((uint)(int)200))) ? 1 : 0);
            if(Pgxp.CpuTracking)PgxpCpu.Slti(2, 3, (short)((uint)(int)200), c.V0, old_rs_count);
            
            if (c.V0 == 0)
            {
                uint old_rs_inc = c.V1;
                c.V0 = old_rs_inc + ((uint)(int)1);
                if(Pgxp.CpuTracking)PgxpCpu.Addi(2, 3, (short)((uint)(int)1), c.V0, old_rs_inc);
                return;
            }
            
            uint old_rs_9 = c.V1;
            c.V0 = old_rs_9 + ((uint)(int)1);
            if(Pgxp.CpuTracking)PgxpCpu.Addi(2, 3, (short)((uint)(int)1), c.V0, old_rs_9);
            {
                uint rt = c.GP+((uint)(int)2008);
                // For example, count 199 writes slot 199 and stores 200, which is the last
                // increment.
                mem.WriteU32(rt, c.V0);
                if(Pgxp.CpuTracking)PgxpCpu.Sw(2, rt, c.V0);
            }
            return;
        }
    }
}
