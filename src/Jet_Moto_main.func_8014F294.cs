/*
 * Routines that work on a CpuContext's MIPS registers and on PSMemory. Arguments arrive in A0–A2
 * and results leave in V0, and any of S0, S1 or RA that a routine uses are saved on a frame taken
 * from SP and restored before it returns. func_8014F294 sets up the record at A0: it calls
 * func_8014F354 for the halfword at +0 and the word at +4, then fills fields from +8 to +48.
 * func_8014F330, func_8014F33C, LoadHalfwordAt0_8014F348 and func_8014F368 each read or write one
 * of those offsets on whatever A0 points to. func_8014F374 and func_8014F3E8 spin, polling
 * interrupts, until DispatchWithArg11 returns 1 for one of four words held at fixed GP offsets,
 * and report which one through a code in V0. func_8014F45C calls DispatchWithArg11 once on each
 * word of the first group.
 */
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Sets up the record at A0. A1, masked to 16 bits, goes with A0 to func_8014F354, then A2
        /// and constants fill the other fields, and V0 returns the record address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F294(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                // Enter records the entry address. m is cast to PSMemory, so passing any other
                // IMemory implementation throws InvalidCastException here.
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F294u);
                uint _t0;
                uint _t2;
                uint _t3;
                uint _t4;
                uint _t5;
                // The frame is 32 bytes: S0 at SP+16, S1 at SP+20, RA at SP+24. The epilogue
                // reloads all three before SP is restored, so the caller sees them unchanged.
                uint ___saved_sp = c.SP;
                c.SP = c.SP -  32;
                // Each call guarded by CpuTracking passes MIPS register numbers (29 is SP, 16 is
                // S0, 17 is S1, 31 is RA) and the values just computed, so the tracker follows the
                // same step.
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, -32, c.SP, ___saved_sp);
                mem.WriteU32(c.SP +  16, c.S0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 16, c.SP +  16, c.S0);
                // S0 and S1 keep A0 and A2 so they are still available for the stores made after
                // func_8014F354 returns.
                c.S0 = c.A0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move( 16,  4, c.S0);
                mem.WriteU32(c.SP +  20, c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 17, c.SP +  20, c.S1);
                c.S1 = c.A2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move( 17,  6, c.S1);
                mem.WriteU32(c.SP +  24, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 31, c.SP +  24, c.RA);
                _t0 = c.A1;
                // Only the low 16 bits of A1 reach func_8014F354, which stores them as the
                // halfword at record+0. For example, A1 = 0x00012345 stores 0x2345.
                c.A1 = c.A1 & 0xFFFF;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi( 5,  5, 0xFFFF, c.A1, _t0);
                // RA is loaded with the address after the call, as the call instruction would do,
                // and is reloaded from the frame at the end.
                c.RA = 0x8014F2B4;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                func_8014F354(c, m);
                // 0x800A0000 - 1492 (0x5D4) = 0x8009FA2C, which becomes the word at record+48.
                c.V0 = 0x800A0000;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui( 2, c.V0);
                _t2 = c.V0;
                c.V0 = c.V0 - 1492;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 2,  2, -1492, c.V0, _t2);
                mem.WriteU32(c.S0 +  48, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 2, c.S0 +  48, c.V0);
                _t3 = 0;
                c.V0 = 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  1, c.V0, _t3);
                // record+8 takes the low 16 bits of A2 and record+10 takes 1. The ushort cast
                // below turns 0xFFFFFFFF into 0xFFFF for record+12.
                mem.WriteU16(c.S0 +  8, (ushort)c.S1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh( 17, c.S0 +  8, c.S1);
                mem.WriteU16(c.S0 +  10, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh( 2, c.S0 +  10, c.V0);
                c.V0 = 0xFFFFFFFF;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 2, c.V0);
                mem.WriteU16(c.S0 +  12, (ushort)c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh( 2, c.S0 +  12, c.V0);
                _t4 = 0;
                c.V0 = 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  1, c.V0, _t4);
                // record+16 is set to 1 and record+20 to 0, both as full words.
                mem.WriteU32(c.S0 +  16, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 2, c.S0 +  16, c.V0);
                mem.WriteU32(c.S0 +  20, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 0, c.S0 +  20, 0);
                // record+32 is zeroed, then each word is read back and copied to the word below
                // it: +32 to +28 to +24. The +44 to +40 to +36 chain below works the same way.
                // Each read follows the store it depends on, so these pairs must keep their order
                // for the zero to carry down.
                mem.WriteU32(c.S0 +  32, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 0, c.S0 +  32, 0);
                _t5 = c.S0 +  32;
                c.V0 = mem.ReadU32(_t5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 2, _t5, c.V0);
                mem.WriteU32(c.S0 +  28, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 2, c.S0 +  28, c.V0);
                _t5 = c.S0 +  28;
                c.V0 = mem.ReadU32(_t5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 2, _t5, c.V0);
                mem.WriteU32(c.S0 +  24, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 2, c.S0 +  24, c.V0);
                mem.WriteU32(c.S0 +  44, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 0, c.S0 +  44, 0);
                _t5 = c.S0 +  44;
                c.V0 = mem.ReadU32(_t5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 2, _t5, c.V0);
                mem.WriteU32(c.S0 +  40, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 2, c.S0 +  40, c.V0);
                _t5 = c.S0 +  40;
                c.V1 = mem.ReadU32(_t5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 3, _t5, c.V1);
                // V0 returns the record address from S0. V1 is left holding the word copied from
                // record+40.
                c.V0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move( 2, 16, c.V0);
                mem.WriteU32(c.V0 +  36, c.V1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 3, c.V0 +  36, c.V1);
                // The epilogue reloads RA, S1 and S0 from the frame and then pops the 32 bytes.
                _t0 = c.SP +  24;
                c.RA = mem.ReadU32(_t0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 31, _t0, c.RA);
                _t2 = c.SP +  20;
                c.S1 = mem.ReadU32(_t2);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 17, _t2, c.S1);
                _t3 = c.SP +  16;
                c.S0 = mem.ReadU32(_t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 16, _t3, c.S0);
                _t4 = c.SP;
                c.SP = c.SP + 32;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, 32, c.SP, _t4);
            }
            
            /// <summary>
            /// Returns in V0 the word at A0+4, the field that func_8014F354 clears and
            /// func_8014F33C sets.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F330(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F330u);
                uint _t0;
                _t0 = c.A0 +  4;
                c.V0 = mem.ReadU32(_t0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 2, _t0, c.V0);
            }
            
            /// <summary>
            /// Stores A1 as the word at A0+4 and changes no register.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F33C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F33Cu);
                mem.WriteU32(c.A0 +  4, c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 5, c.A0 +  4, c.A1);
            }
            
            /// <summary>
            /// Returns in V0 the halfword at A0+0, the field func_8014F354 writes from the low 16
            /// bits of its A1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadHalfwordAt0_8014F348(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F348u);
                uint _t0;
                _t0 = c.A0;
                c.V0 = mem.ReadU16(_t0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh( 2, _t0, c.V0);
            }
            
            /// <summary>
            /// Writes the low 16 bits of A1 to the halfword at A0 and zero to the word at A0+4, and
            /// returns A0 in V0. It uses no stack and saves no registers.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F354(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F354u);
                c.V0 = c.A0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move( 2,  4, c.V0);
                mem.WriteU16(c.V0, (ushort)c.A1);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sh( 5, c.V0, c.A1);
                mem.WriteU32(c.V0 +  4, 0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 0, c.V0 +  4, 0);
            }
            
            /// <summary>
            /// Returns in V0 the word at A0+40, which func_8014F294 leaves at zero.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F368(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F368u);
                uint _t0;
                _t0 = c.A0 +  40;
                c.V0 = mem.ReadU32(_t0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 2, _t0, c.V0);
            }
            
            /// <summary>
            /// Waits until DispatchWithArg11 returns 1 for one of the words at GP+1548, +1552,
            /// +1556 or +1560, checked in that order on each pass. It returns 4, 32768, 256 or 8192
            /// in V0 for the first that matches, so the earliest slot wins when several match in
            /// the same pass.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F374(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F374u);
                uint _t0;
                uint _t3;
                uint _t4;
                uint _t5;
                uint _t6;
                uint _t7;
                uint _t8;
                uint _t9;
                uint _t10;
                uint _t12;
                bool hit;
                // The frame is 24 bytes, with S0 at SP+16 and RA at SP+20. S0 is then set to 1,
                // the value every DispatchWithArg11 result is compared against.
                uint ___saved_sp = c.SP;
                c.SP = c.SP -  24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, -24, c.SP, ___saved_sp);
                mem.WriteU32(c.SP +  16, c.S0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 16, c.SP +  16, c.S0);
                _t0 = 0;
                c.S0 = 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 16,  0,  1, c.S0, _t0);
                mem.WriteU32(c.SP +  20, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 31, c.SP +  20, c.RA);
                while (true) {
                    // Block records the loop address at the start of each pass.
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014F384u);
                
        // Interrupts are polled once per pass so interrupt handling keeps running while the loop
        // spins.
        RecompOne.Runtime.Interrupts.Poll(c, m);
                    _t3 = c.GP +  1548;
                    c.A0 = mem.ReadU32(_t3);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t3, c.A0);
                    c.RA = 0x8014F390;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    // hit is taken before V0 is replaced with the slot's code, and that code
                    // survives only when hit is true. For example, if the first word yields 0 and
                    // the second yields 1, the method returns 32768.
                    hit = c.V0 == c.S0;
                    _t4 = 0;
                    c.V0 = 4;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  4, c.V0, _t4);
                    if (hit) break;
                    _t5 = c.GP +  1552;
                    c.A0 = mem.ReadU32(_t5);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t5, c.A0);
                    c.RA = 0x8014F3A4;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    hit = c.V0 == c.S0;
                    _t6 = 0;
                    c.V0 = 32768;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  32768, c.V0, _t6);
                    if (hit) break;
                    _t7 = c.GP +  1556;
                    c.A0 = mem.ReadU32(_t7);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t7, c.A0);
                    c.RA = 0x8014F3B8;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    hit = c.V0 == c.S0;
                    _t8 = 0;
                    c.V0 = 256;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  256, c.V0, _t8);
                    if (hit) break;
                    _t9 = c.GP +  1560;
                    c.A0 = mem.ReadU32(_t9);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t9, c.A0);
                    c.RA = 0x8014F3CC;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    hit = c.V0 == c.S0;
                    _t10 = 0;
                    c.V0 = 8192;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  8192, c.V0, _t10);
                    // If none of the four checks matched, the loop starts another pass, with no
                    // limit on the number of passes.
                    if (hit) break;
                }
                // Restores RA and S0 and pops the frame. V0 keeps the code set just before the
                // break.
                _t12 = c.SP +  20;
                c.RA = mem.ReadU32(_t12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 31, _t12, c.RA);
                _t12 = c.SP +  16;
                c.S0 = mem.ReadU32(_t12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 16, _t12, c.S0);
                _t12 = c.SP;
                c.SP = c.SP + 24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, 24, c.SP, _t12);
            }
            
            /// <summary>
            /// Performs the same wait as func_8014F374, but over the words at GP+1564, +1568, +1572
            /// and +1576. The codes 4, 32768, 256 and 8192 map to those slots in that order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F3E8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F3E8u);
                uint _t0;
                uint _t3;
                uint _t4;
                uint _t5;
                uint _t6;
                uint _t7;
                uint _t8;
                uint _t9;
                uint _t10;
                uint _t12;
                bool hit;
                uint ___saved_sp = c.SP;
                c.SP = c.SP -  24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, -24, c.SP, ___saved_sp);
                mem.WriteU32(c.SP +  16, c.S0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 16, c.SP +  16, c.S0);
                _t0 = 0;
                // S0 = 1 is the match value for every check in the loop, and the caller's S0 is
                // saved at SP+16 first.
                c.S0 = 1;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 16,  0,  1, c.S0, _t0);
                mem.WriteU32(c.SP +  20, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 31, c.SP +  20, c.RA);
                while (true) {
                    RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014F3F8u);
                
        RecompOne.Runtime.Interrupts.Poll(c, m);
                    _t3 = c.GP +  1564;
                    c.A0 = mem.ReadU32(_t3);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t3, c.A0);
                    c.RA = 0x8014F404;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    // As in func_8014F374, hit is captured before V0 is overwritten with this
                    // slot's code.
                    hit = c.V0 == c.S0;
                    _t4 = 0;
                    c.V0 = 4;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  4, c.V0, _t4);
                    if (hit) break;
                    _t5 = c.GP +  1568;
                    c.A0 = mem.ReadU32(_t5);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t5, c.A0);
                    c.RA = 0x8014F418;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    hit = c.V0 == c.S0;
                    _t6 = 0;
                    c.V0 = 32768;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  32768, c.V0, _t6);
                    if (hit) break;
                    _t7 = c.GP +  1572;
                    c.A0 = mem.ReadU32(_t7);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t7, c.A0);
                    c.RA = 0x8014F42C;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    hit = c.V0 == c.S0;
                    _t8 = 0;
                    c.V0 = 256;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  256, c.V0, _t8);
                    if (hit) break;
                    _t9 = c.GP +  1576;
                    c.A0 = mem.ReadU32(_t9);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t9, c.A0);
                    c.RA = 0x8014F440;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                    DispatchWithArg11(c, m);
                    hit = c.V0 == c.S0;
                    _t10 = 0;
                    c.V0 = 8192;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori( 2,  0,  8192, c.V0, _t10);
                    // Any result other than 1 from all four slots sends the loop round again,
                    // polling interrupts first.
                    if (hit) break;
                }
                // Reloads RA from SP+20 and S0 from SP+16, then pops the 24-byte frame.
                _t12 = c.SP +  20;
                c.RA = mem.ReadU32(_t12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 31, _t12, c.RA);
                _t12 = c.SP +  16;
                c.S0 = mem.ReadU32(_t12);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 16, _t12, c.S0);
                _t12 = c.SP;
                c.SP = c.SP + 24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, 24, c.SP, _t12);
            }
            
            /// <summary>
            /// Calls DispatchWithArg11 once on each of the words at GP+1548, +1552, +1556 and
            /// +1560, the same four func_8014F374 waits on. It ignores every result, so V0 is left
            /// as the last call set it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F45C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            var mem = (RecompOne.Runtime.Memory.PSMemory)m;
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014F45Cu);
                uint _t0;
                uint _t3;
                uint _t4;
                uint _t5;
                uint _t6;
                // The first argument is loaded before the frame is set up. It depends only on GP,
                // so its position relative to the SP change does not matter.
                _t0 = c.GP +  1548;
                c.A0 = mem.ReadU32(_t0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t0, c.A0);
                uint ___saved_sp = c.SP;
                c.SP = c.SP -  24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, -24, c.SP, ___saved_sp);
                // Only RA is saved, at SP+16, since no S register is used. It is reloaded before
                // the frame is popped.
                mem.WriteU32(c.SP +  16, c.RA);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw( 31, c.SP +  16, c.RA);
                c.RA = 0x8014F470;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                DispatchWithArg11(c, m);
                // Each later argument is read from GP only after the previous call returns. If a
                // call changes one of these words, the next call sees the new value.
                _t3 = c.GP +  1552;
                c.A0 = mem.ReadU32(_t3);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t3, c.A0);
                c.RA = 0x8014F47C;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                DispatchWithArg11(c, m);
                _t4 = c.GP +  1556;
                c.A0 = mem.ReadU32(_t4);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t4, c.A0);
                c.RA = 0x8014F488;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                DispatchWithArg11(c, m);
                _t5 = c.GP +  1560;
                c.A0 = mem.ReadU32(_t5);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 4, _t5, c.A0);
                c.RA = 0x8014F494;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const( 31, c.RA);
                DispatchWithArg11(c, m);
                _t6 = c.SP +  16;
                c.RA = mem.ReadU32(_t6);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw( 31, _t6, c.RA);
                _t0 = c.SP;
                c.SP = c.SP + 24;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi( 29,  29, 24, c.SP, _t0);
            }
    }
}
