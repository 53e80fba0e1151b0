/*
 * Routines that run MIPS-style code against a CpuContext register set and PSMemory, building and
 * using one record in memory. func_8014ECA8 and func_8014ED18 call func_8014EFA8 with the caller's
 * arguments. They then fill the record at A0: a fixed address at +8, the second and third
 * arguments at +12 and +16, and, in func_8014ECA8 only, the fourth argument at both +0 and +4.
 * Both leave the record address in V0, and func_8014EC9C later replaces the +16 word. The
 * remaining routines load the +12 word into A0 and pass it on, sometimes with the +16 word, that
 * word's address or a 0/1 flag. Each register or memory step is echoed to PgxpCpu when
 * Pgxp.CpuTracking is set, using MIPS register numbers (2 = V0, 3 = V1, 4-7 = A0-A3, 16-19 =
 * S0-S3, 29 = SP, 31 = RA).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Stores A1 into the word at A0+16, the slot that func_8014ECA8 and func_8014ED18 fill
        /// from their third argument. No stack frame is built because nothing is called and no
        /// saved register is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EC9C(CpuContext c, IMemory m) {
            // The cast throws InvalidCastException if m is any other IMemory implementation, and
            // every routine here depends on it.
            PSMemory memory = (PSMemory)m;
            // Each routine passes its own address to ExecutionTrace.Enter before changing any
            // register.
            ExecutionTrace.Enter(0x8014EC9Cu);
            memory.WriteU32(c.A0 + 16u, c.A1);
            // Register 5 is A1, the source of the stored value. The tracker is told only when
            // CpuTracking is on, but the memory write happens either way.
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(5, c.A0 + 16u, c.A1);
            }
        }
        /// <summary>
        /// Calls func_8014EFA8 with the same A0..A3 it received, since copying them into S0..S3
        /// leaves A0..A3 untouched. It then fills the record at A0 from those four arguments and
        /// returns the record address in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014ECA8(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014ECA8u);
            {uint __old_sp = c.SP; c.SP = c.SP - 40u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-40), c.SP, __old_sp); };}
            // The 40-byte frame keeps its saves at +16 through +32. S0..S3 are saved before being
            // overwritten so they can be reloaded from the same slots before SP is moved back.
            memory.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            // Arguments are copied into S registers because these are the registers the code
            // relies on after func_8014EFA8 returns, while A0..A3 may change inside the call.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 4, c.S0);
            }
            memory.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(17, 5, c.S1);
            }
            memory.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            }
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(18, 6, c.S2);
            }
            memory.WriteU32(c.SP + 28u, c.S3);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(19, c.SP + 28u, c.S3);
            }
            // RA is saved because the next steps overwrite it with the return address for the
            // call.
            memory.WriteU32(c.SP + 32u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 32u, c.RA);
            }
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(19, 7, c.S3);
            }
            // RA gets the return address that a MIPS call from this point would leave, so a callee
            // that saves and restores RA sees that value.
            c.RA = 0x8014ECD4u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014EFA8(c, m);
            // V0 is built in two steps: 0x800E0000 minus 1652 (0x674) gives 0x800DF98C, which is
            // stored at +8.
            c.V0 = 0x800E0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(2, c.V0);
            }
            {uint __old = c.V0; c.V0 = c.V0 - 1652u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(2, 2, (short)(-1652), c.V0, __old); };}
            memory.WriteU32(c.S0 + 8u, c.V0);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(2, c.S0 + 8u, c.V0);
            }
            memory.WriteU32(c.S0 + 12u, c.S1);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(17, c.S0 + 12u, c.S1);
            }
            memory.WriteU32(c.S0 + 16u, c.S2);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(18, c.S0 + 16u, c.S2);
            }
            // The fourth argument is stored at +4, then read back and copied to +0, so both words
            // equal A3 on return. The read must come after the store, or the copy would take
            // whatever +4 held before.
            memory.WriteU32(c.S0 + 4u, c.S3);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(19, c.S0 + 4u, c.S3);
            }
            c.V1 = memory.ReadU32(c.S0 + 4u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(3, c.S0 + 4u, c.V1);
            }
            // V0 keeps the record address as the return value, and nothing after this writes V0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(2, 16, c.V0);
            }
            memory.WriteU32(c.V0, c.V1);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(3, c.V0, c.V1);
            }
            // Each register is reloaded from the slot it was saved in. SP is raised last because
            // these loads address the frame through it.
            c.RA = memory.ReadU32(c.SP + 32u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 32u, c.RA);
            }
            c.S3 = memory.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(19, c.SP + 28u, c.S3);
            }
            c.S2 = memory.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(18, c.SP + 24u, c.S2);
            }
            c.S1 = memory.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            }
            c.S0 = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 40u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)40, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Follows the same pattern as func_8014ECA8 but with three arguments and a 32-byte frame.
        /// After func_8014EFA8 it writes 0x800E0000 - 1636 = 0x800DF99C at +8, A1 at +12 and A2 at
        /// +16. It leaves +0 and +4 untouched and returns the record address in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014ED18(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014ED18u);
            {uint __old_sp = c.SP; c.SP = c.SP - 32u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-32), c.SP, __old_sp); };}
            memory.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 4, c.S0);
            }
            memory.WriteU32(c.SP + 20u, c.S1);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            }
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(17, 5, c.S1);
            }
            memory.WriteU32(c.SP + 24u, c.S2);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(18, c.SP + 24u, c.S2);
            }
            // RA is saved before S2 is loaded, and both happen before RA is overwritten for the
            // call.
            memory.WriteU32(c.SP + 28u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 28u, c.RA);
            }
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(18, 6, c.S2);
            }
            c.RA = 0x8014ED3Cu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014EFA8(c, m);
            // V0 is set before the field writes and serves as their base, so it both addresses the
            // record and is the return value.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(2, 16, c.V0);
            }
            c.V1 = 0x800E0000u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Lui(3, c.V1);
            }
            {uint __old = c.V1; c.V1 = c.V1 - 1636u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(3, 3, (short)(-1636), c.V1, __old); };}
            memory.WriteU32(c.V0 + 8u, c.V1);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(3, c.V0 + 8u, c.V1);
            }
            memory.WriteU32(c.V0 + 12u, c.S1);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(17, c.V0 + 12u, c.S1);
            }
            memory.WriteU32(c.V0 + 16u, c.S2);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(18, c.V0 + 16u, c.S2);
            }
            c.RA = memory.ReadU32(c.SP + 28u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 28u, c.RA);
            }
            c.S2 = memory.ReadU32(c.SP + 24u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(18, c.SP + 24u, c.S2);
            }
            c.S1 = memory.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(17, c.SP + 20u, c.S1);
            }
            c.S0 = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 32u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)32, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Passes the record's +12 and +16 words as A0 and A1 to func_8014F188. V0 is only a
        /// scratch copy of the record address here and ends holding whatever func_8014F188 leaves
        /// in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014ED70(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014ED70u);
            {uint __old_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, __old_sp); };}
            // A0 is copied to V0 first because A0 is about to be overwritten with the +12 word,
            // and the +16 load still needs the record address.
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(2, 4, c.V0);
            }
            // Only RA needs saving since no S register is used, so the 24-byte frame holds RA at
            // +16.
            memory.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            c.A0 = memory.ReadU32(c.V0 + 12u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(4, c.V0 + 12u, c.A0);
            }
            c.A1 = memory.ReadU32(c.V0 + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(5, c.V0 + 16u, c.A1);
            }
            c.RA = 0x8014ED8Cu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014F188(c, m);
            c.RA = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Passes the record's +12 word alone to func_8014F0F0. A1..A3 go through unchanged, and V0
        /// is left as the callee sets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014ED9C(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014ED9Cu);
            {uint __old_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, __old_sp); };}
            memory.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            // The address is computed into __addr before A0 is replaced, so the PGXP call reports
            // the address actually read rather than one based on the loaded value.
            uint __addr = c.A0 + 12u;
            c.A0 = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(4, __addr, c.A0);
            }
            c.RA = 0x8014EDB0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014F0F0(c, m);
            c.RA = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Same shape as func_8014ED9C, but it passes the +12 word to func_8014F140.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EDC0(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014EDC0u);
            {uint __old_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, __old_sp); };}
            memory.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            uint __addr = c.A0 + 12u;
            c.A0 = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(4, __addr, c.A0);
            }
            c.RA = 0x8014EDD4u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014F140(c, m);
            c.RA = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Chains three calls. The record's +12 word goes to func_8014F0C8, whose V0 result becomes
        /// A0 for func_8014F368. That second result and the address of the record's +16 word, not
        /// its contents, then go to func_800EDF28.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EDE4(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014EDE4u);
            {uint __old_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, __old_sp); };}
            memory.WriteU32(c.SP + 16u, c.S0);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            }
            // The record address is kept in S0 because it is still needed after two calls to form
            // A1. S0 is saved first and restored at the end.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(16, 4, c.S0);
            }
            memory.WriteU32(c.SP + 20u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 20u, c.RA);
            }
            c.A0 = memory.ReadU32(c.S0 + 12u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(4, c.S0 + 12u, c.A0);
            }
            c.RA = 0x8014EE00u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014F0C8(c, m);
            // Each call's result in V0 is moved straight into A0, so the order of the three calls
            // cannot change without changing what each receives.
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 2, c.A0);
            }
            c.RA = 0x8014EE08u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014F368(c, m);
            c.A0 = c.V0;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(4, 2, c.A0);
            }
            // A1 is S0 + 16, so for a record at 0x80100000 the callee gets 0x80100010, a pointer
            // into the record.
            c.A1 = c.S0 + 16u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Addi(5, 16, (short)16, c.A1, c.S0);
            }
            c.RA = 0x8014EE14u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_800EDF28(c, m);
            c.RA = memory.ReadU32(c.SP + 20u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 20u, c.RA);
            }
            c.S0 = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(16, c.SP + 16u, c.S0);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Calls func_8014F288 with the record's +12 word and A1 = 0. func_8014EE4C is identical
        /// except that A1 = 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EE28(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014EE28u);
            {uint __old_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, __old_sp); };}
            memory.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            uint __addr = c.A0 + 12u;
            c.A0 = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(4, __addr, c.A0);
            }
            // The tracker is told that A1 came from register 0, the constant-zero register.
            c.A1 = 0u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Move(5, 0, c.A1);
            }
            c.RA = 0x8014EE3Cu;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            func_8014F288(c, m);
            c.RA = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, __old_sp); };}
        }
        /// <summary>
        /// Makes the same call as func_8014EE28 with the flag set. A1 = 0 | 1 = 1, built with an OR
        /// from register 0 and echoed to the tracker as such.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EE4C(CpuContext c, IMemory m) {
            PSMemory memory = (PSMemory)m;
            ExecutionTrace.Enter(0x8014EE4Cu);
            {uint __old_sp = c.SP; c.SP = c.SP - 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)(-24), c.SP, __old_sp); };}
            memory.WriteU32(c.SP + 16u, c.RA);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Sw(31, c.SP + 16u, c.RA);
            }
            uint __addr = c.A0 + 12u;
            c.A0 = memory.ReadU32(__addr);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(4, __addr, c.A0);
            }
            {uint __old = 0u; c.A1 = 0u | 1u; if (Pgxp.CpuTracking) { PgxpCpu.Ori(5, 0, (ushort)1, c.A1, __old); };}
            c.RA = 0x8014EE60u;
            if (Pgxp.CpuTracking) {
                PgxpCpu.Const(31, c.RA);
            }
            // Whatever func_8014F288 leaves in V0 becomes this routine's result, since nothing
            // after the call touches V0.
            func_8014F288(c, m);
            c.RA = memory.ReadU32(c.SP + 16u);
            if (Pgxp.CpuTracking) {
			    PgxpCpu.Lw(31, c.SP + 16u, c.RA);
            }
            {uint __old_sp = c.SP; c.SP = c.SP + 24u; if (Pgxp.CpuTracking) { PgxpCpu.Addi(29, 29, (short)24, c.SP, __old_sp); };}
        }
    }
}
