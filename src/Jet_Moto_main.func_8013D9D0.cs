/*
 * Four routines take an object pointer in A0 and work through the shared CpuContext registers and
 * PSMemory words, testing or updating fields at fixed offsets before calling helper routines. The
 * first three share one gate: they act only when the words at offsets 24, 28 and 52 of the object
 * are all zero. When the gate opens they may call func_8013F798 with the object's offset-12 word
 * and two small constants, write -1 or 1 to offset 24 or 28, and end with func_80134E88 given 39
 * or 42 in A0. The fourth passes a fixed address to func_8014E090 and then to func_8014DFC4, along
 * with values taken from the object. Each routine builds a stack frame, saves the callee-saved
 * registers and RA it changes, and restores them on exit; when Pgxp.CpuTracking is set, each
 * register change is mirrored to PgxpCpu.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// If the words at offsets 24, 28 and 52 of the object in A0 are all zero, this calls
        /// func_8013F798 with A0 = the word at offset 12, A1 = 3 and A2 = 1. It then writes
        /// 0xFFFFFFFF to offset 24 and calls func_80134E88 with A0 = 39. After that, offset 24 is
        /// non-zero, so a second call on the same object does nothing until something clears that
        /// word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013D9D0(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            // The traced value is 0x8013D9D0, the same number as in the method name.
            ExecutionTrace.Enter(2148784592u);
            uint t0 = c.SP;
            // This reserves a 24-byte frame, with saved S0 at SP+16 and RA at SP+20. The epilogue
            // reads both back from those slots, so the callees must leave SP as they found it.
            c.SP -= 24u;
            // The Pgxp mirror calls use MIPS register numbers: 29 is SP, 16 is S0, 4 to 6 are A0
            // to A2, 2 is V0 and 31 is RA.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            // S0 keeps the object pointer because it survives the calls below, while A0 is reused
            // for arguments.
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            uint t1 = c.S0 + 24u;
            c.V0 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
            // The three nested checks form one gate: a non-zero word at offset 24, 28 or 52 skips
            // straight to the epilogue.
            if (c.V0 == 0u) {
                uint t2 = c.S0 + 28u;
                c.V0 = mem.ReadU32(t2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2, c.V0);
                if (c.V0 == 0u) {
                    uint t3 = c.S0 + 52u;
                    c.V0 = mem.ReadU32(t3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
                    if (c.V0 == 0u) {
                        uint t4 = c.S0 + 12u;
                        c.A0 = mem.ReadU32(t4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t4, c.A0);
                        uint t5 = 0u;
                        c.A1 = 3u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)3, c.A1, t5);
                        uint t6 = 0u;
                        c.A2 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, t6);
                        // RA is set to a fixed return address before each call, as the MIPS link
                        // step would do.
                        c.RA = 2148784672u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8013F798(c, m);
                        uint t7 = 0u;
                        c.A0 = 39u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)39, c.A0, t7);
                        // Writing -1 to offset 24 makes the gate's first test fail on later calls.
                        c.V0 = unchecked((uint)-1);
                        if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                        mem.WriteU32(c.S0 + 24, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 24, c.V0);
                        c.RA = 2148784692u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_80134E88(c, m);
                    }
                }
            }
            // The epilogue restores RA and S0 from the frame on every path, including when the
            // gate skipped everything.
            uint t8 = c.SP + 20u;
            c.RA = mem.ReadU32(t8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t8, c.RA);
            uint t9 = c.SP + 16u;
            c.S0 = mem.ReadU32(t9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t9, c.S0);
            uint t10 = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t10);
        }
        /// <summary>
        /// This uses the same gate as func_8013D9D0, then branches on the word at offset 40. If
        /// that word is zero, only func_80134E88 is called, with A0 = 42. If it is non-zero,
        /// func_8013F798 is called with A0 = the word at offset 12, A1 = 1 and A2 = 1; then
        /// 0xFFFFFFFF is written to offset 28 and func_80134E88 gets A0 = 39. Only the non-zero
        /// path sets offset 28 and so closes the gate for later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013DA48(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148784712u);
            uint t0 = c.SP;
            c.SP -= 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            uint t1 = c.S0 + 24u;
            c.V0 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
            if (c.V0 == 0u) {
                uint t2 = c.S0 + 28u;
                c.V0 = mem.ReadU32(t2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2, c.V0);
                if (c.V0 == 0u) {
                    uint t3 = c.S0 + 52u;
                    c.V0 = mem.ReadU32(t3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
                    if (c.V0 == 0u) {
                        uint t4 = c.S0 + 40u;
                        c.V0 = mem.ReadU32(t4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t4, c.V0);
                        // For example, if offset 40 holds 0, A0 stays 42 for func_80134E88. If it
                        // holds 5, the else path runs and func_80134E88 receives 39.
                        if (c.V0 == 0u) {
                            uint t5 = 0u;
                            c.A0 = 42u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)42, c.A0, t5);
                        } else {
                            uint t6 = 0u;
                            // The offset-12 load overwrites this 42 straight away, so in this
                            // branch func_8013F798 receives the object's word.
                            c.A0 = 42u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)42, c.A0, t6);
                            uint t7 = c.S0 + 12u;
                            c.A0 = mem.ReadU32(t7);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t7, c.A0);
                            uint t8 = 0u;
                            c.A1 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, t8);
                            uint t9 = 0u;
                            c.A2 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, t9);
                            c.RA = 2148784808u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8013F798(c, m);
                            uint t10 = 0u;
                            c.A0 = 39u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)39, c.A0, t10);
                            c.V0 = unchecked((uint)-1);
                            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                            mem.WriteU32(c.S0 + 28, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 28, c.V0);
                        }
                        // Both branches share this call; A0 is 42 or 39 depending on which branch
                        // ran.
                        c.RA = 2148784828u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_80134E88(c, m);
                    }
                }
            }
            uint t11 = c.SP + 20u;
            c.RA = mem.ReadU32(t11);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t11, c.RA);
            uint t12 = c.SP + 16u;
            c.S0 = mem.ReadU32(t12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t12, c.S0);
            uint t13 = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t13);
        }
        /// <summary>
        /// This uses the same gate again, but branches on whether the word at offset 40 is exactly
        /// 3. If it is 3, only func_80134E88 is called, with A0 = 42. For any other value, zero
        /// included, func_8013F798 is called with A0 = the word at offset 12, A1 = 2 and A2 = 1;
        /// then 1 is written to offset 28 and func_80134E88 gets A0 = 39.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013DAD0(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148784848u);
            uint t0 = c.SP;
            c.SP -= 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-24, c.SP, t0);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            mem.WriteU32(c.SP + 20, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
            uint t1 = c.S0 + 24u;
            c.V0 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t1, c.V0);
            if (c.V0 == 0u) {
                uint t2 = c.S0 + 28u;
                c.V0 = mem.ReadU32(t2);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t2, c.V0);
                if (c.V0 == 0u) {
                    uint t3 = c.S0 + 52u;
                    c.V0 = mem.ReadU32(t3);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, t3, c.V0);
                    if (c.V0 == 0u) {
                        uint t4 = c.S0 + 40u;
                        c.V1 = mem.ReadU32(t4);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, t4, c.V1);
                        uint t5 = 0u;
                        c.V0 = 3u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)3, c.V0, t5);
                        // For example, offset 40 = 3 takes the short path, while 0 or 4 take the
                        // else path. The field is loaded into V1 so that V0 can hold the constant
                        // 3 for the comparison.
                        if (c.V1 == c.V0) {
                            uint t6 = 0u;
                            c.A0 = 42u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)42, c.A0, t6);
                        } else {
                            uint t7 = 0u;
                            c.A0 = 42u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)42, c.A0, t7);
                            uint t8 = c.S0 + 12u;
                            c.A0 = mem.ReadU32(t8);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, t8, c.A0);
                            uint t9 = 0u;
                            c.A1 = 2u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, t9);
                            uint t10 = 0u;
                            c.A2 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)1, c.A2, t10);
                            c.RA = 2148784944u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8013F798(c, m);
                            uint t11 = 0u;
                            c.A0 = 39u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)39, c.A0, t11);
                            uint t12 = 0u;
                            // This routine stores 1 where func_8013DA48 stores -1. The gate only
                            // tests for non-zero, so either value blocks the next call.
                            c.V0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)1, c.V0, t12);
                            mem.WriteU32(c.S0 + 28, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 28, c.V0);
                        }
                        // A0 here is 42 after the equal-to-3 path and 39 after the other path.
                        c.RA = 2148784964u;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_80134E88(c, m);
                    }
                }
            }
            uint t13 = c.SP + 20u;
            c.RA = mem.ReadU32(t13);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t13, c.RA);
            uint t14 = c.SP + 16u;
            c.S0 = mem.ReadU32(t14);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t14, c.S0);
            uint t15 = c.SP;
            c.SP += 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)24, c.SP, t15);
        }
        /// <summary>
        /// This routine has no gate. On every call it passes the same fixed address in A0 to
        /// func_8014E090, with A1 = 2 and A2 = the object's offset-12 word. It then passes that
        /// address to func_8014DFC4, with A1 = the object pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8013DB58(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(2148784984u);
            uint t0 = c.SP;
            // This reserves a 32-byte frame holding S0 at SP+16, S1 at SP+20 and RA at SP+24; both
            // S registers are saved because both are overwritten.
            c.SP -= 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)-32, c.SP, t0);
            mem.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            // S1 keeps the object pointer so it is still available as A1 for the second call.
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            mem.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            mem.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            uint t1 = c.S1 + 12u;
            // A2 is loaded before the address is built and is not touched again, so func_8014E090
            // sees the offset-12 word as its third argument.
            c.A2 = mem.ReadU32(t1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, t1, c.A2);
            // The Lui/Addi pair builds 0x801C0000 + 12036 = 0x801C2F04 in S0. Holding it in
            // callee-saved S0 lets the second call reuse it as A0 without rebuilding it.
            c.S0 = 2149318656u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint t2 = c.S0;
            c.S0 += 12036u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, (short)12036, c.S0, t2);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            uint t3 = 0u;
            c.A1 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, t3);
            c.RA = 2148785028u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014E090(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 2148785040u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014DFC4(c, m);
            // The registers are restored in reverse order of saving, then the 32-byte frame is
            // released.
            uint t4 = c.SP + 24u;
            c.RA = mem.ReadU32(t4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, t4, c.RA);
            uint t5 = c.SP + 20u;
            c.S1 = mem.ReadU32(t5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, t5, c.S1);
            uint t6 = c.SP + 16u;
            c.S0 = mem.ReadU32(t6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, t6, c.S0);
            uint t7 = c.SP;
            c.SP += 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)32, c.SP, t7);
        }
    }
}
