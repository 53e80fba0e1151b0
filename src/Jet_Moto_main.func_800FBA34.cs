/*
 * Two routines that each call func_800FB7F8 once and then func_800FB3A4 three times, always with
 * the same first argument: 2 in func_800FBA34 and 3 in func_800FBAFC. Both take the func_800FB3A4
 * register arguments from the same three 12-byte entries of a table at 0x801DC4D4. A1 carries the
 * entry index 0, 1 or 2, and A3 and A2 carry words 0 and 2 of that entry. The routines differ in
 * the three stack arguments and in where func_800FB7F8's values come from. Each follows the MIPS
 * o32 convention the runtime models: registers live in CpuContext, the stack frame lives in
 * emulated memory, RA is set before each call, and register changes are mirrored into PGXP
 * tracking when it is enabled.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static unsafe void func_800FBA34(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x800FBA34);
            // The three halfwords at 0x801DC4C8, 0x801DC4CC and 0x801DC4D0 (0x801E0000 minus each
            // offset) are read sign-extended, so 0xFFF0 becomes 0xFFFFFFF0. They become
            // func_800FB7F8's second to fourth arguments.
            c.A1 = 0x801E0000u;
            // Each PgxpCpu call takes MIPS register numbers (4 to 7 for A0 to A3, 16 and 17 for S0
            // and S1, 29 for SP, 31 for RA) and the value just computed, so it must stay after the
            // assignment it mirrors.
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint tp0 = ((uint)c.A1 - 0x3B38u);
            c.A1 = (uint)(short)p.ReadU16(tp0);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, tp0, c.A1);
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tp1 = ((uint)c.A2 - 0x3B34u);
            c.A2 = (uint)(short)p.ReadU16(tp1);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, tp1, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tp2 = ((uint)c.A3 - 0x3B30u);
            c.A3 = (uint)(short)p.ReadU16(tp2);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, tp2, c.A3);
            // Opens a 48-byte frame. SP+16 to SP+24 hold func_800FB3A4's fifth to seventh
            // arguments, and SP+32 to SP+40 save S0, S1 and RA, which must be restored before
            // returning.
            uint t8 = c.SP;
            c.SP = (uint)(c.SP - 48u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-48), c.SP, t8);
            uint ta0 = 0u;
            c.A0 = 2u;
            // The trailing argument is the source register's value; register 0 is always zero
            // here, hence the zero temporary.
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, c.A0, ta0);
            p.WriteU32((uint)(c.SP + 40u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ((uint)c.SP + 40u), c.RA);
            p.WriteU32((uint)(c.SP + 36u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((uint)c.SP + 36u), c.S1);
            p.WriteU32((uint)(c.SP + 32u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 32u), c.S0);
            // RA gets the address just past the original call site, keeping the return address the
            // callee sees consistent with the original program. func_800FB7F8 runs with A0=2 and
            // the three halfwords.
            c.RA = 0x800FBA64u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB7F8(c, m);
            // Entry 0: A2 comes from 0x801DC4DC and A3 from 0x801DC4D4. Entries are 12 bytes apart
            // (0x801DC4E0/0x801DC4E8, then 0x801DC4EC/0x801DC4F4), so A3 is word 0 and A2 is word
            // 2 of each entry.
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tp3 = ((uint)c.A2 - 0x3B24u);
            c.A2 = p.ReadU32(tp3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tp3, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tp4 = ((uint)c.A3 - 0x3B2Cu);
            c.A3 = p.ReadU32(tp4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tp4, c.A3);
            uint tq6 = 0u;
            c.A0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, c.A0, tq6);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            uint ts0 = 0u;
            // S1=100 and S0=255 sit in callee-saved registers so the later calls reuse them
            // without rebuilding. This relies on every callee preserving S0 and S1, and it is why
            // their incoming values were saved above.
            c.S1 = 100u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(17, 0, (ushort)100, c.S1, ts0);
            uint tv1 = 0u;
            c.S0 = 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)255, c.S0, tv1);
            // Stack arguments five to seven (100, 255, 255) are written again before every call,
            // so anything a callee writes into its own argument slots does not leak into the next
            // call.
            p.WriteU32((uint)(c.SP + 16u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((uint)c.SP + 16u), c.S1);
            p.WriteU32((uint)(c.SP + 20u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 20u), c.S0);
            p.WriteU32((uint)(c.SP + 24u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 24u), c.S0);
            c.RA = 0x800FBA94u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB3A4(c, m);
            // Entry 1 (A3 from 0x801DC4E0, A2 from 0x801DC4E8) with index 1 in A1 and the same
            // three stack values.
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tp5 = ((uint)c.A2 - 0x3B18u);
            c.A2 = p.ReadU32(tp5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tp5, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tp6 = ((uint)c.A3 - 0x3B20u);
            c.A3 = p.ReadU32(tp6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tp6, c.A3);
            uint tw0 = 0u;
            c.A0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, c.A0, tw0);
            uint tx1 = 0u;
            c.A1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, tx1);
            p.WriteU32((uint)(c.SP + 16u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((uint)c.SP + 16u), c.S1);
            p.WriteU32((uint)(c.SP + 20u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 20u), c.S0);
            p.WriteU32((uint)(c.SP + 24u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 24u), c.S0);
            c.RA = 0x800FBABCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB3A4(c, m);
            // Entry 2 (A3 from 0x801DC4EC, A2 from 0x801DC4F4) with index 2 in A1.
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tp7 = ((uint)c.A2 - 0x3B0Cu);
            c.A2 = p.ReadU32(tp7);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tp7, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tp8 = ((uint)c.A3 - 0x3B14u);
            c.A3 = p.ReadU32(tp8);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tp8, c.A3);
            uint ty6 = 0u;
            c.A0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)2, c.A0, ty6);
            uint tz1 = 0u;
            c.A1 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, tz1);
            p.WriteU32((uint)(c.SP + 16u), c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, ((uint)c.SP + 16u), c.S1);
            p.WriteU32((uint)(c.SP + 20u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 20u), c.S0);
            p.WriteU32((uint)(c.SP + 24u), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, ((uint)c.SP + 24u), c.S0);
            c.RA = 0x800FBAE4u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB3A4(c, m);
            // Restores RA, S1 and S0 from the frame, then releases the 48 bytes, so the caller
            // sees SP, S0 and S1 exactly as they were on entry.
            uint ua0 = ((uint)c.SP + 40u);
            c.RA = p.ReadU32(ua0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, ua0, c.RA);
            uint ub3 = ((uint)c.SP + 36u);
            c.S1 = p.ReadU32(ub3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, ub3, c.S1);
            uint uc2 = ((uint)c.SP + 32u);
            c.S0 = p.ReadU32(uc2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, uc2, c.S0);
            uint ud9 = c.SP;
            c.SP = (uint)(c.SP + 48u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)48, c.SP, ud9);
        }
        /// <summary>
        /// Same call sequence as func_800FBA34, but with first argument 3 and constants for every
        /// value not taken from the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static unsafe void func_800FBAFC(CpuContext c, IMemory m) {
            var p = (PSMemory)m;
            ExecutionTrace.Enter(0x800FBAFC);
            // A 40-byte frame is enough: only RA is saved, at SP+32, because no callee-saved
            // register is used. Constants are rebuilt in V0 or stored as zero instead of being
            // held in S0 or S1.
            uint ue0 = c.SP;
            c.SP = (uint)(c.SP - 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, ue0);
            uint uf0 = 0u;
            c.A0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, uf0);
            uint ug1 = 0u;
            // func_800FB7F8 gets A0=3 and 256 for all three remaining arguments, in place of the
            // halfwords from memory that func_800FBA34 passes.
            c.A1 = 256u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)256, c.A1, ug1);
            uint uh0 = 0u;
            c.A2 = 256u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, (ushort)256, c.A2, uh0);
            p.WriteU32((uint)(c.SP + 32u), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, ((uint)c.SP + 32u), c.RA);
            uint ui1 = 0u;
            c.A3 = 256u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, (ushort)256, c.A3, ui1);
            c.RA = 0x800FBB18u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB7F8(c, m);
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tp9 = ((uint)c.A2 - 0x3B24u);
            c.A2 = p.ReadU32(tp9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tp9, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tpa = ((uint)c.A3 - 0x3B2Cu);
            c.A3 = p.ReadU32(tpa);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tpa, c.A3);
            uint uj7 = 0u;
            c.A0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, uj7);
            c.A1 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            uint ul1 = 0u;
            // V0=256 fills all three stack arguments for entry 0. V0 is not relied on after the
            // call, since the next calls store zeros.
            c.V0 = 256u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)256, c.V0, ul1);
            p.WriteU32((uint)(c.SP + 16u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)c.SP + 16u), c.V0);
            p.WriteU32((uint)(c.SP + 20u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)c.SP + 20u), c.V0);
            p.WriteU32((uint)(c.SP + 24u), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, ((uint)c.SP + 24u), c.V0);
            c.RA = 0x800FBB44u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB3A4(c, m);
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tpb = ((uint)c.A2 - 0x3B18u);
            c.A2 = p.ReadU32(tpb);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tpb, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tpc = ((uint)c.A3 - 0x3B20u);
            c.A3 = p.ReadU32(tpc);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tpc, c.A3);
            uint um6 = 0u;
            c.A0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, um6);
            uint un1 = 0u;
            c.A1 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)1, c.A1, un1);
            // Entries 1 and 2 get 0 for all three stack arguments. PGXP records these as stores
            // from register 0.
            p.WriteU32((uint)(c.SP + 16u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)c.SP + 16u), 0u);
            p.WriteU32((uint)(c.SP + 20u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)c.SP + 20u), 0u);
            p.WriteU32((uint)(c.SP + 24u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)c.SP + 24u), 0u);
            c.RA = 0x800FBB6Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB3A4(c, m);
            c.A2 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint tpd = ((uint)c.A2 - 0x3B0Cu);
            c.A2 = p.ReadU32(tpd);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, tpd, c.A2);
            c.A3 = 0x801E0000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(7, c.A3);
            uint tpe = ((uint)c.A3 - 0x3B14u);
            c.A3 = p.ReadU32(tpe);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, tpe, c.A3);
            uint uo6 = 0u;
            c.A0 = 3u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, (ushort)3, c.A0, uo6);
            uint up1 = 0u;
            c.A1 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, (ushort)2, c.A1, up1);
            p.WriteU32((uint)(c.SP + 16u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)c.SP + 16u), 0u);
            p.WriteU32((uint)(c.SP + 20u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)c.SP + 20u), 0u);
            p.WriteU32((uint)(c.SP + 24u), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, ((uint)c.SP + 24u), 0u);
            c.RA = 0x800FBB94u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB3A4(c, m);
            // Reloads RA from SP+32 and releases the 40-byte frame so SP returns to its entry
            // value.
            uint uq6 = ((uint)c.SP + 32u);
            c.RA = p.ReadU32(uq6);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, uq6, c.RA);
            uint ur9 = c.SP;
            c.SP = (uint)(c.SP + 40u);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, ur9);
        }
    }
}
