/*
 * Translated MIPS routines for one executable. Each takes the shared CpuContext registers and
 * memory and keeps the MIPS convention: arguments in A0–A3, result in V0, and saved registers
 * spilled below SP and reloaded before return. func_800E5908 runs a per-call step over words just
 * below 0x80170000. While a countdown is positive it calls func_800E5738 and advances a position.
 * It then stores VSync's return value. Once the countdown is not positive, it calls func_800E4344
 * and then an optional callback whose address is held in memory. func_800E5A74 passes control to a
 * fixed low address with a selector in T1, CdSearchFile forwards to the CD library, and
 * func_800E5D6C turns func_800E649C's result into a 0/1 flag. All but CdSearchFile record their
 * entry address with ExecutionTrace.Enter, and every Pgxp call runs only when Pgxp.CpuTracking is
 * set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Sdk;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        /// <summary>
        /// Takes a mode in A0 and a value in A1; the value stays in S1 until the final callback
        /// receives it as its second argument. Every address here is 2148990976 minus an offset,
        /// and the signed word at -17844 acts as a countdown that picks each later branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E5908(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E5908);
            // Opens a 32-byte frame with S0, S1 and RA at SP+16, +20 and +24; these are reloaded
            // only at L_800E5AFC, so every exit path must end there.
            uint __tmp_sp = c.SP; c.SP = c.SP - 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, __tmp_sp);
            mem.WriteU32(c.SP + 20, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            c.S1 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(17, 5, c.S1);
            // V0 holds 1 only for the comparison with A0: mode 1 runs the countdown step, and any
            // other mode forces the countdown to -1.
            uint __pgxp_src4 = 0; c.V0 = 1; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, __pgxp_src4);
            mem.WriteU32(c.SP + 24, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            mem.WriteU32(c.SP + 16, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            if (c.A0 != c.V0) goto L_800E596C;
            c.S0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint __pgxp_src10 = c.S0; c.S0 = c.S0 - 17844u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-17844)), c.S0, __pgxp_src10);
            uint __addr12 = c.S0;
            c.V0 = mem.ReadU32(__addr12); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr12, c.V0);
            // A count of zero or less skips the step entirely, so a countdown already at -1 is
            // never decremented further.
            if ((int)c.V0 <= 0) goto L_800E5984;
            c.A0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            uint __pgxp_addr10 = c.A0 - 17856u;
            c.A0 = mem.ReadU32(__pgxp_addr10); if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __pgxp_addr10, c.A0);
            c.A1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint __pgxp_addr13 = c.A1 - 17848u;
            c.A1 = mem.ReadU32(__pgxp_addr13); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __pgxp_addr13, c.A1);
            c.RA = 2148424020u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // Receives the words at -17856 and -17848 as its two arguments.
            func_800E5738(c, m);
            // Both words are read again after the call, so any change func_800E5738 made to them
            // is used here.
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __pgxp_addr16 = c.V0 - 17848u;
            c.V0 = mem.ReadU32(__pgxp_addr16); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __pgxp_addr16, c.V0);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __pgxp_addr18 = c.V1 - 17856u;
            c.V1 = mem.ReadU32(__pgxp_addr18); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __pgxp_addr18, c.V1);
            // The position at -17856 advances by four times the step at -17848; for example, 100
            // and 8 give 132.
            uint __pgxp_src20 = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __pgxp_src20);
            uint __pgxp_temp0 = c.V0;
            uint __pgxp_temp1 = c.V1;
            c.V0 = (uint)((int)c.V0 + (int)c.V1); if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, __pgxp_temp0, __pgxp_temp1);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 17856u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17856u, c.V0);
            uint __addr24 = c.S0;
            c.V0 = mem.ReadU32(__addr24); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr24, c.V0);
            uint __pgxp_src26 = c.V0;
            // The counter drops by one per mode-1 call, e.g. 1 becomes 0, which lets this same
            // call fall through to the func_800E4344 branch below.
            c.V0 = c.V0 - 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, __pgxp_src26);
            mem.WriteU32(c.S0, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
            uint __addr27 = c.S0;
            // The reloaded count left in V0 is overwritten by VSync on the shared path that
            // follows.
            c.V0 = mem.ReadU32(__addr27); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr27, c.V0);
            goto L_800E5984;
        L_800E596C:
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __pgxp_src31 = c.V1; c.V1 = c.V1 - 17844u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17844)), c.V1, __pgxp_src31);
            // Any mode other than 1 stores -1, which makes the countdown negative and enables the
            // func_800E4EA0 check after VSync.
            c.V0 = unchecked((uint)(-1)); if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            mem.WriteU32(c.V1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
        L_800E5984:
            c.A0 = unchecked((uint)(-1)); if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            c.RA = 2148424104u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __pgxp_src41 = c.V1; c.V1 = c.V1 - 17840u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17840)), c.V1, __pgxp_src41);
            mem.WriteU32(c.V1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __pgxp_addr44 = c.V0 - 17844u;
            c.V0 = mem.ReadU32(__pgxp_addr44); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __pgxp_addr44, c.V0);
            // func_800E4EA0 runs only when the countdown is negative and the word at -17868 is
            // positive; a countdown of exactly 0 skips it.
            if ((int)c.V0 >= 0) goto L_800E5A28;
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __pgxp_addr47 = c.V0 - 17868u;
            c.V0 = mem.ReadU32(__pgxp_addr47); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __pgxp_addr47, c.V0);
            if ((int)c.V0 <= 0) goto L_800E5A28;
            c.RA = 2148424164u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E4EA0(c, m);
        L_800E5A28:
            c.S0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint __pgxp_src57 = c.S0; c.S0 = c.S0 - 17844u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-17844)), c.S0, __pgxp_src57);
            uint __addr59 = c.S0;
            c.V0 = mem.ReadU32(__addr59); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr59, c.V0);
            // The counter is read again after the possible func_800E4EA0 call; a positive count
            // goes straight to the epilogue, so the 9 loaded into A0 on that path reaches no call.
            if ((int)c.V0 <= 0) goto L_800E5A4C;
            uint __pgxp_src60 = 0; c.A0 = 9; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 9, c.A0, __pgxp_src60);
            goto L_800E5AFC;
        L_800E5A4C:
            uint __pgxp_src63 = 0; c.A0 = 9; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 9, c.A0, __pgxp_src63);
            c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __pgxp_addr68 = c.V0 - 17836u;
            c.V0 = mem.ReadU32(__pgxp_addr68); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __pgxp_addr68, c.V0);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __pgxp_addr70 = c.V1 - 17832u;
            c.V1 = mem.ReadU32(__pgxp_addr70); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __pgxp_addr70, c.V1);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 18604u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 18604u, c.V0);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 18600u, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 18600u, c.V1);
            c.A3 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.RA = 2148424236u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E4344(c, m);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            uint __pgxp_addr79 = c.V1 - 18596u;
            c.V1 = mem.ReadU32(__pgxp_addr79); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __pgxp_addr79, c.V1);
            // The word at -18596 is used as a code address; when it is zero there is no callback
            // and the routine returns.
            if (c.V1 == 0) goto L_800E5AFC;
            uint __addr80 = c.S0;
            c.V0 = mem.ReadU32(__addr80); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __addr80, c.V0);
            // The counter is read once more after func_800E4344: a nonzero count passes 5, and
            // exactly zero passes 2, because the first assignment of 5 is overwritten.
            if (c.V0 == 0) goto L_800E5AE8;
            uint __pgxp_src81 = 0; c.A0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 5, c.A0, __pgxp_src81);
            goto L_800E5AF0;
        L_800E5AE8:
            uint __pgxp_src84 = 0; c.A0 = 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 5, c.A0, __pgxp_src84);
            uint __pgxp_src85 = 0; c.A0 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, __pgxp_src85);
        L_800E5AF0:
            c.A1 = c.S1; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 2148424284u;
            // Indirect call through the stored address, with A0 set to 5 or 2 and A1 holding the
            // original second argument from S1.
            Dispatcher.Call(c, m, c.V1);
        L_800E5AFC:
            c.RA = mem.ReadU32(c.SP + 24); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 24, c.RA);
            c.S1 = mem.ReadU32(c.SP + 20); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, c.SP + 20, c.S1);
            c.S0 = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 16, c.S0);
            uint __tmp_sp95 = c.SP; c.SP = c.SP + 32; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, __tmp_sp95);
            return;
        }

        /// <summary>
        /// Sets T1 to 63 and dispatches to address 176, leaving A0–A3 and RA as the caller set
        /// them; nothing runs afterwards, so the caller sees the target's V0 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E5A74(CpuContext c, IMemory m) {
            ExecutionTrace.Enter(0x800E5A74);
            c.T2 = 176; if (Pgxp.CpuTracking) PgxpCpu.Const(10, c.T2);
            c.T1 = 63; if (Pgxp.CpuTracking) PgxpCpu.Const(9, c.T1);
            Dispatcher.Call(c, m, c.T2);
            return;
        }

        /// <summary>
        /// Passes the same context and memory unchanged to LibCd.CdSearchFile; unlike the other
        /// routines, it opens no stack frame and records no ExecutionTrace entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CdSearchFile(CpuContext c, IMemory m) {
            LibCd.CdSearchFile(c, m);
            return;
        }

        /// <summary>
        /// Calls func_800E649C with the caller's A0 and A1 and a third argument of 12, then turns
        /// its result into a flag: 0 becomes 1, and any other value, including negatives taken as
        /// unsigned, becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E5D6C(CpuContext c, IMemory m) {
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800E5D6C);
            // The 24-byte frame exists only to keep RA across the nested call.
            uint __tmp_sp = c.SP; c.SP = c.SP - 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, __tmp_sp);
            mem.WriteU32(c.SP + 16, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            uint __pgxp_src3 = 0; c.A2 = 12; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 12, c.A2, __pgxp_src3);
            c.RA = 2148425084u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E649C(c, m);
            uint __pgxp_src7 = c.V0; c.V0 = (uint)(c.V0 < 1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 1, c.V0, __pgxp_src7);
            c.RA = mem.ReadU32(c.SP + 16); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 16, c.RA);
            uint __tmp_sp11 = c.SP; c.SP = c.SP + 24; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, __tmp_sp11);
            return;
        }
    }
}
