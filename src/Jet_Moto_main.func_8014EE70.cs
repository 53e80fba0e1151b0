/*
 * Emulates a group of guest MIPS routines on a CpuContext and PSMemory: three object setup
 * routines, a routine that makes two indirect calls through a per-object table, and a word-array
 * lookup. Arguments and results travel in the context's registers (A0–A3 in, V0 out) and on the
 * guest stack, and each register or memory step is mirrored to the PGXP tracker when
 * Pgxp.CpuTracking is set. The setup routines nest: func_8014EE70 calls func_8014F018, which calls
 * func_8014F050, and each level overwrites the word at offset 8 of the object in A0 with its own
 * constant, so the outermost caller's value is the one left. func_8014EFA8 and func_8014EFE0
 * follow the same pattern on top of func_8014F050, and every setup routine returns the object
 * pointer in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Initialises the object at A0 from four values: A1, A2, A3 and a fifth argument taken
        /// from the caller's stack. It first runs func_8014F018 on the same object, then stores its
        /// own constant at offset 8, the arguments at offsets 12, 16, 20 and 24, and -1 at offsets
        /// 4 and 0. A 40-byte frame holds the saved S0–S4 and RA, which are all restored before
        /// returning with the object in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EE70(CpuContext c, IMemory m) {
            // The cast requires m to be a PSMemory; any other IMemory makes it throw
            // InvalidCastException.
            PSMemory pm = (PSMemory)m;
            // ExecutionTrace receives the routine's own guest address: 2148855408 is 0x8014EE70,
            // matching the name.
            ExecutionTrace.Enter(2148855408u);
            uint t = c.SP;
            // The guest stack pointer moves down first; every save below is addressed relative to
            // the new SP, and the same 40 is added back at the end, so SP is balanced on return.
            c.SP -= 40;
            // Each Pgxp call repeats the preceding step for the PGXP tracker using MIPS register
            // numbers (29 is SP, 31 is RA, 16–20 are S0–S4, 2 and 3 are V0 and V1), and runs only
            // when Pgxp.CpuTracking is set.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, t);
            uint a0p = c.SP + 32;
            pm.WriteU32(a0p, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, a0p, c.S4);
            // SP+56 is 16 bytes above this 40-byte frame, the caller's fifth-argument slot in the
            // MIPS calling convention, since the first four arguments travel in A0–A3. S4 is saved
            // just before it is overwritten with that value.
            uint a1p = c.SP + 56;
            c.S4 = pm.ReadU32(a1p);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, a1p, c.S4);
            uint a2p = c.SP + 16;
            pm.WriteU32(a2p, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, a2p, c.S0);
            // A0–A3 are copied into the callee-saved S0–S3 so they survive the call to
            // func_8014F018, which may change the argument registers.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            uint a3p = c.SP + 20;
            pm.WriteU32(a3p, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, a3p, c.S1);
            c.S1 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            uint addr = c.SP + 24;
            pm.WriteU32(addr, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, addr, c.S2);
            c.S2 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(18, 6, c.S2);
            uint addr0 = c.SP + 28;
            pm.WriteU32(addr0, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, addr0, c.S3);
            uint addr1 = c.SP + 36;
            pm.WriteU32(addr1, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr1, c.RA);
            c.S3 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 7, c.S3);
            // RA is set to the guest return address as a jal would, so the callee saves and
            // restores a realistic value.
            c.RA = 2148855460u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // The callee writes its own constant to offset 8; the store after this call replaces
            // it.
            func_8014F018(c, m);
            // The constant is formed the MIPS way: the upper half 0x800E0000 is loaded and 1524
            // subtracted, giving 0x800DFA0C.
            c.V0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint t6 = c.V0;
            c.V0 -= (uint)1524;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1524, c.V0, t6);
            uint addr2 = c.S0 + 8;
            pm.WriteU32(addr2, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr2, c.V0);
            // -1 (all bits set) goes into offset 4 and is then read back and copied to offset 0,
            // so both words end as 0xFFFFFFFF; the copy goes through memory rather than reusing
            // V0.
            c.V0 = 4294967295;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            uint addr3 = c.S0 + 12;
            pm.WriteU32(addr3, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, addr3, c.S1);
            uint addr4 = c.S0 + 16;
            pm.WriteU32(addr4, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, addr4, c.S2);
            uint addr5 = c.S0 + 20;
            pm.WriteU32(addr5, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, addr5, c.S3);
            uint addr6 = c.S0 + 24;
            pm.WriteU32(addr6, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, addr6, c.S4);
            uint addr7 = c.S0 + 4;
            pm.WriteU32(addr7, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr7, c.V0);
            uint addr8 = c.S0 + 4;
            c.V1 = pm.ReadU32(addr8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr8, c.V1);
            // V0 is the return value: the object pointer that was passed in A0.
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            pm.WriteU32(c.V0 + 0, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.V0 + 0, c.V1);
            // Restores RA and S4–S0 from the same slots they were saved to; S4 comes back from
            // SP+32, not from the fifth-argument slot.
            uint addr9 = c.SP + 36;
            c.RA = pm.ReadU32(addr9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr9, c.RA);
            uint addr10 = c.SP + 32;
            c.S4 = pm.ReadU32(addr10);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr10, c.S4);
            uint addr11 = c.SP + 28;
            c.S3 = pm.ReadU32(addr11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr11, c.S3);
            uint addr12 = c.SP + 24;
            c.S2 = pm.ReadU32(addr12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr12, c.S2);
            uint addr13 = c.SP + 20;
            c.S1 = pm.ReadU32(addr13);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr13, c.S1);
            uint addr14 = c.SP + 16;
            c.S0 = pm.ReadU32(addr14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr14, c.S0);
            uint t7 = c.SP;
            c.SP += 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, t7);
        }
        /// <summary>
        /// When the object at A0 has a nonzero word at offset 28, makes two indirect calls chosen
        /// through the structure that word points to, with func_800FE984 called on that word
        /// between them; otherwise it only builds and tears down its frame. Only S0 and RA are
        /// saved, in a 40-byte frame whose low 28 bytes serve as outgoing argument space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EEF8(CpuContext c, IMemory m) {
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(2148855544u);
            uint t = c.SP;
            c.SP -= 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -40, c.SP, t);
            uint a0p = c.SP + 32;
            pm.WriteU32(a0p, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, a0p, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            uint addr = c.SP + 36;
            pm.WriteU32(addr, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr, c.RA);
            uint addr0 = c.S0 + 28;
            c.V0 = pm.ReadU32(addr0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr0, c.V0);
            // A zero word at offset 28 skips all three calls.
            if (c.V0 != 0) {
                // The word at offset 200 of the referenced structure points to a table; its bytes
                // 8–15 supply a signed 16-bit adjustment and a code address for the first call,
                // and bytes 16–23 the same pair for the second.
                uint addr1 = c.V0 + 200;
                c.V1 = pm.ReadU32(addr1);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr1, c.V1);
                uint addr2 = c.V1 + 8;
                // The halfword is read zero-extended here and sign-extended by the shift pair
                // below.
                c.A0 = (ushort)pm.ReadU16(addr2);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr2, c.A0);
                uint addr3 = c.S0 + 28;
                c.T0 = pm.ReadU32(addr3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(8, addr3, c.T0);
                // Stack slots SP+16, +20 and +24 are the fifth, sixth and seventh arguments of the
                // first call: 99, -1 and 0.
                c.V0 = 99u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 99, c.V0, 0);
                uint addr4 = c.SP + 16;
                pm.WriteU32(addr4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr4, c.V0);
                c.V0 = 4294967295;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                uint addr5 = c.SP + 20;
                pm.WriteU32(addr5, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr5, c.V0);
                uint addr6 = c.V1 + 12;
                c.V0 = pm.ReadU32(addr6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr6, c.V0);
                uint addr7 = c.SP + 24;
                pm.WriteU32(addr7, 0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, addr7, 0);
                // A1–A3 come from offsets 16, 20 and 24 of the object, the slots func_8014EE70
                // fills from its A2, A3 and fifth argument.
                uint addr8 = c.S0 + 16;
                c.A1 = pm.ReadU32(addr8);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr8, c.A1);
                uint addr9 = c.S0 + 20;
                c.A2 = pm.ReadU32(addr9);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr9, c.A2);
                uint addr10 = c.S0 + 24;
                c.A3 = pm.ReadU32(addr10);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr10, c.A3);
                // Shift left then arithmetic shift right by 16 sign-extends: 0xFFF0 becomes
                // 0xFFF00000 and then 0xFFFFFFF0, that is -16, so the pointer passed in A0 would
                // be the offset-28 word minus 16.
                uint t8 = c.A0;
                c.A0 = (uint)((ushort)c.A0 << 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t8);
                uint t0 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t0);
                uint t1 = c.T0;
                uint t2 = c.A0;
                c.A0 = t1 + t2;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 8, 4, c.A0, t1, t2);
                // The target is only known at run time, so the call goes through Dispatcher with
                // V0 as the guest address.
                c.RA = 2148855644u;
                Dispatcher.Call(c, m, c.V0);
                // The offset-28 word is reloaded after each call, so any value the called code
                // stored there is what gets used next.
                uint addr11 = c.S0 + 28;
                c.A0 = pm.ReadU32(addr11);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, addr11, c.A0);
                c.RA = 2148855656u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800FE984(c, m);
                uint addr12 = c.S0 + 28;
                c.V0 = pm.ReadU32(addr12);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr12, c.V0);
                uint addr13 = c.V0 + 200;
                c.V0 = pm.ReadU32(addr13);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr13, c.V0);
                // Same steps as the first call but with the pair at bytes 16 and 20 of the table;
                // only A0 is recomputed for this call.
                uint addr14 = c.V0 + 16;
                c.A0 = (ushort)pm.ReadU16(addr14);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(4, addr14, c.A0);
                uint addr15 = c.S0 + 28;
                c.V1 = pm.ReadU32(addr15);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr15, c.V1);
                uint addr16 = c.V0 + 20;
                c.V0 = pm.ReadU32(addr16);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr16, c.V0);
                uint t3 = c.A0;
                c.A0 = (uint)((ushort)c.A0 << 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 16, c.A0, t3);
                uint t4 = c.A0;
                c.A0 = (uint)((int)c.A0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 16, c.A0, t4);
                uint t5 = c.V1;
                uint t6 = c.A0;
                c.A0 = t5 + t6;
                if (Pgxp.CpuTracking) PgxpCpu.Add(4, 3, 4, c.A0, t5, t6);
                c.RA = 2148855700u;
                Dispatcher.Call(c, m, c.V0);
            }
            // Reached on both paths: restores RA and S0 and releases the 40-byte frame.
            uint addr17 = c.SP + 36;
            c.RA = pm.ReadU32(addr17);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr17, c.RA);
            uint addr18 = c.SP + 32;
            c.S0 = pm.ReadU32(addr18);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr18, c.S0);
            uint t7 = c.SP;
            c.SP += 40;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 40, c.SP, t7);
        }
        /// <summary>
        /// Runs func_8014F050 on the object at A0, then replaces the word at offset 8 with
        /// 0x800E0000 minus 1476 (0x800DFA3C) and returns the object in V0. S0 keeps the pointer
        /// across the call and is restored, with RA, from a 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EFA8(CpuContext c, IMemory m) {
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(2148855720u);
            uint t = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
            uint addr = c.SP + 16;
            pm.WriteU32(addr, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            uint addr0 = c.SP + 20;
            pm.WriteU32(addr0, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr0, c.RA);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.RA = 2148855740u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F050(c, m);
            c.V0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint t1 = c.V0;
            c.V0 -= (uint)1476;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1476, c.V0, t1);
            // This store has to come after the call, since func_8014F050 writes offset 8 too.
            uint addr1 = c.S0 + 8;
            pm.WriteU32(addr1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr1, c.V0);
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            uint addr2 = c.SP + 20;
            c.RA = pm.ReadU32(addr2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr2, c.RA);
            uint addr3 = c.SP + 16;
            c.S0 = pm.ReadU32(addr3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr3, c.S0);
            uint t2 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t2);
        }
        /// <summary>
        /// Same steps as func_8014EFA8 but with 1460 subtracted, so offset 8 ends as 0x800DFA4C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014EFE0(CpuContext c, IMemory m) {
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(2148855776u);
            uint t = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
            uint addr = c.SP + 16;
            pm.WriteU32(addr, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            uint addr0 = c.SP + 20;
            pm.WriteU32(addr0, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr0, c.RA);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.RA = 2148855796u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F050(c, m);
            c.V0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint t1 = c.V0;
            c.V0 -= (uint)1460;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1460, c.V0, t1);
            uint addr1 = c.S0 + 8;
            pm.WriteU32(addr1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr1, c.V0);
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            uint addr2 = c.SP + 20;
            c.RA = pm.ReadU32(addr2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr2, c.RA);
            uint addr3 = c.SP + 16;
            c.S0 = pm.ReadU32(addr3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr3, c.S0);
            uint t2 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t2);
        }
        /// <summary>
        /// Same shape again with 1444 subtracted, leaving 0x800DFA5C at offset 8; func_8014EE70
        /// calls it and then overwrites that word once more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F018(CpuContext c, IMemory m) {
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(2148855832u);
            uint t = c.SP;
            c.SP -= 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, t);
            uint addr = c.SP + 16;
            pm.WriteU32(addr, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, addr, c.S0);
            uint addr0 = c.SP + 20;
            pm.WriteU32(addr0, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, addr0, c.RA);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            c.RA = 2148855852u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F050(c, m);
            c.V0 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint t1 = c.V0;
            c.V0 -= (uint)1444;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -1444, c.V0, t1);
            uint addr1 = c.S0 + 8;
            pm.WriteU32(addr1, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, addr1, c.V0);
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            uint addr2 = c.SP + 20;
            c.RA = pm.ReadU32(addr2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr2, c.RA);
            uint addr3 = c.SP + 16;
            c.S0 = pm.ReadU32(addr3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr3, c.S0);
            uint t2 = c.SP;
            c.SP += 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, t2);
        }
        /// <summary>
        /// Leaf routine with no stack frame: writes 0x800E0000 minus 1428 (0x800DFA6C) to offset 8
        /// of the object at A0 and returns the pointer in V0. It is the innermost step of every
        /// setup chain here and touches no other field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F050(CpuContext c, IMemory m) {
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(2148855888u);
            c.V0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 4, c.V0);
            c.V1 = 2148401152u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint t = c.V1;
            c.V1 -= (uint)1428;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1428, c.V1, t);
            uint addr = c.V0 + 8;
            pm.WriteU32(addr, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, addr, c.V1);
        }
        /// <summary>
        /// Leaf lookup returning in V0 the 32-bit word at index A1 of an array that starts at
        /// offset 392 of the structure at A0: index 3 reads A0 + 392 + 12 = A0 + 404. A1 is left
        /// holding the computed address, and any index is accepted, so callers keep it within the
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014F068(CpuContext c, IMemory m) {
            PSMemory pm = (PSMemory)m;
            ExecutionTrace.Enter(2148855912u);
            uint t = c.A1;
            // Shifting by 2 multiplies the index by the 4-byte word size; the uint arithmetic
            // wraps rather than throwing on large indexes.
            c.A1 = c.A1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 2, c.A1, t);
            uint t0 = c.A1;
            uint t1 = c.A0;
            c.A1 = t0 + t1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(5, 5, 4, c.A1, t0, t1);
            uint addr = c.A1 + 392;
            c.V0 = pm.ReadU32(addr);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
        }
    }
}
