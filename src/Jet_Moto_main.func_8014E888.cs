/*
 * Sets two status words in a record, then picks one of five ways to fill the word at offset 0xE50
 * of that record. A0 on entry points to a block whose word at 0xC is the record pointer and whose
 * word at 0x10 is a selector. A selector below 5 picks a target address from a five-entry table,
 * and the switch turns that address into a label. Targets give a copied field, zero, or the result
 * of func_8014F194 on an element of a counted array. RA and S0 are saved in a 24-byte stack frame
 * and restored at the shared exit.
 */
using System.Runtime.CompilerServices;
using System.Numerics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using P = RecompOne.Runtime.Pgxp.Pgxp;


namespace Recompiled
{
    public static unsafe partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8014E888(CpuContext c, IMemory m) {
            // The cast gives access to ReadU32/WriteU32; if m is not a PSMemory the cast throws
            // InvalidCastException before any state changes.
            var ps = (PSMemory)m;
            ExecutionTrace.Enter(0x8014E888u);
            // PGXP_T0 keeps the old SP so the tracker can see both the source and the result of
            // the 24-byte frame allocation.
            uint PGXP_T0 = c.SP;
            c.SP = c.SP + unchecked((uint)(-24));
            // Each guarded PgxpCpu call repeats the previous operation for the tracker with
            // register numbers: 29 SP, 16 S0, 31 RA, 4 A0, 2 V0, 3 V1, 1 At, 0 the zero register.
            if (P.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, PGXP_T0);
            // S0 and RA go to SP+0x10 and SP+0x14, the same slots the exit reads them back from.
            ps.WriteU32(c.SP + 0x00000010u, c.S0);
            if (P.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x00000010u, c.S0);
            // S0 holds the entry pointer for the whole method because A0 is later reused for the
            // record and for the call argument.
            c.S0 = c.A0;
            if (P.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            ps.WriteU32(c.SP + 0x00000014u, c.RA);
            if (P.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x00000014u, c.RA);
            PGXP_T0 = c.S0 + 0x0000000Cu;
            // The record pointer at entry+0xC is read from memory again before each use instead of
            // being kept in a register.
            c.V1 = ps.ReadU32(c.S0 + 0x0000000Cu);
            if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
            PGXP_T0 = 0u;
            c.V0 = 0x00000001u;
            if (P.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x0001)), c.V0, PGXP_T0);
            // The record's word at 0x2C is set to 1 on every path, even when the selector is out
            // of range.
            ps.WriteU32(c.V1 + 0x0000002Cu, c.V0);
            if (P.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x0000002Cu, c.V0);
            PGXP_T0 = c.S0 + 0x0000000Cu;
            c.V1 = ps.ReadU32(c.S0 + 0x0000000Cu);
            if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
            PGXP_T0 = c.S0 + 0x00000010u;
            c.V0 = ps.ReadU32(c.S0 + 0x00000010u);
            if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
            // The selector at entry+0x10 is copied into the record at 0x30 before it is
            // range-checked.
            ps.WriteU32(c.V1 + 0x00000030u, c.V0);
            if (P.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000030u, c.V0);
            PGXP_T0 = c.S0 + 0x00000010u;
            c.V0 = ps.ReadU32(c.S0 + 0x00000010u);
            if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
            uint FUNC0_v0 = c.V0;
            // The compare is unsigned, so a selector that is negative as a signed value counts as
            // large. Any value of 5 or more skips the block, and 0xE50 keeps its old value.
            c.V0 = c.V0 < 0x00000005u ? 1u : 0u;
            if (P.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)(0x0005)), c.V0, FUNC0_v0);
            if (c.V0 != 0) {
                PGXP_T0 = c.S0 + 0x00000010u;
                c.V0 = ps.ReadU32(c.S0 + 0x00000010u);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                uint FUNC1_v0 = c.V0;
                c.V0 = c.V0 << 2;
                if (P.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, FUNC1_v0);
                // The table starts at 0x800E0000 - 0x584 = 0x800DFA7C. Selector 3 is shifted to 12
                // and reads the word at 0x800DFA88.
                c.At = 0x800E0000u;
                if (P.CpuTracking) PgxpCpu.Lui(1, c.At);
                uint FUNC2_at = c.At;
                uint FUNC3_v0 = c.V0;
                c.At = c.At + c.V0;
                if (P.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, FUNC2_at, FUNC3_v0);
                PGXP_T0 = c.At + unchecked((uint)(-1412));
                c.V0 = ps.ReadU32(c.At + unchecked((uint)(-1412)));
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                uint S2_val = c.V0;
                
                // The table word is matched against the five known label addresses. Any other
                // value is handed to Dispatcher.Call, and the method returns right after that
                // call.
                switch (S2_val)
                {
                    case 0x8014E8ECu: goto L_8014E8EC;
                    case 0x8014E958u: goto L_8014E958;
                    case 0x8014E974u: goto L_8014E974;
                    case 0x8014E990u: goto L_8014E990;
                    case 0x8014E9ACu: goto L_8014E9AC;
                    default: Dispatcher.Call(c, m, c.V0); return;
                }
                L_8014E8EC:
                PGXP_T0 = c.S0 + 0x0000000Cu;
                c.A0 = ps.ReadU32(c.S0 + 0x0000000Cu);
                if (P.CpuTracking) PgxpCpu.Lw(4, PGXP_T0, c.A0);
                PGXP_T0 = c.A0 + 0x00000034u;
                c.V0 = ps.ReadU32(c.A0 + 0x00000034u);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                // Selector 0 case: the record's word at 0x34 is a signed index, and it must
                // satisfy 0 <= index < the count at 0x184. Otherwise 0xE50 is set to 0.
                if (((int)(c.V0)) >= 0) {
                    PGXP_T0 = c.A0 + 0x00000034u;
                    c.V0 = ps.ReadU32(c.A0 + 0x00000034u);
                    if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                    PGXP_T0 = c.A0 + 0x00000184u;
                    c.V1 = ps.ReadU32(c.A0 + 0x00000184u);
                    if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
                    uint FUNC4_v0 = c.V0;
                    uint FUNC5_v1 = c.V1;
                    c.V0 = ((int)(FUNC4_v0)) < ((int)(FUNC5_v1)) ? 1u : 0u;
                    if (P.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, FUNC4_v0, FUNC5_v1);
                    if (c.V0 != 0) {goto L_8014E930;}
                }
                ps.WriteU32(c.A0 + 0x00000E50u, 0u);
                if (P.CpuTracking) PgxpCpu.Sw(0, c.A0 + 0x00000E50u, 0u);
                goto L_8014F194;
                L_8014E930:
                PGXP_T0 = c.A0 + 0x00000034u;
                c.V0 = ps.ReadU32(c.A0 + 0x00000034u);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                uint FUNC6_v0 = c.V0;
                c.V0 = c.V0 << 2;
                if (P.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, FUNC6_v0);
                uint FUNC7_v0 = c.V0;
                uint FUNC8_v1 = c.A0;
                c.V0 = c.V0 + c.A0;
                if (P.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, FUNC7_v0, FUNC8_v1);
                uint FUNC9_v0 = c.V0;
                // The element is the word at record+0x188+4*index. For index 2 that is
                // record+0x190, and it becomes the argument in A0.
                c.A0 = ps.ReadU32(c.V0 + 0x00000188u);
                if (P.CpuTracking) PgxpCpu.Lw(4, FUNC9_v0 + 0x00000188u, c.A0);
                // RA is loaded with the return address, as a call instruction would do, so the
                // value the callee sees and the tracker records match.
                c.RA = 0x8014E944u;
                if (P.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F194(c, m);
                // The record is reloaded through S0 because the call may have changed A0 and V1.
                // Only V0, the callee's result, is relied on afterwards.
                PGXP_T0 = c.S0 + 0x0000000Cu;
                c.V1 = ps.ReadU32(c.S0 + 0x0000000Cu);
                if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
                ps.WriteU32(c.V1 + 0x00000E50u, c.V0);
                if (P.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000E50u, c.V0);
                goto L_8014F194;
                L_8014E958:
                PGXP_T0 = c.S0 + 0x0000000Cu;
                c.V1 = ps.ReadU32(c.S0 + 0x0000000Cu);
                if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
                PGXP_T0 = c.V1 + 0x00000E3Cu;
                // Selectors 1, 2 and 3 copy the record's words at 0xE3C, 0xE40 and 0xE44 into
                // 0xE50.
                c.V0 = ps.ReadU32(c.V1 + 0x00000E3Cu);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                ps.WriteU32(c.V1 + 0x00000E50u, c.V0);
                if (P.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000E50u, c.V0);
                goto L_8014F194;
                L_8014E974:
                PGXP_T0 = c.S0 + 0x0000000Cu;
                c.V1 = ps.ReadU32(c.S0 + 0x0000000Cu);
                if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
                PGXP_T0 = c.V1 + 0x00000E40u;
                c.V0 = ps.ReadU32(c.V1 + 0x00000E40u);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                ps.WriteU32(c.V1 + 0x00000E50u, c.V0);
                if (P.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000E50u, c.V0);
                goto L_8014F194;
                L_8014E990:
                PGXP_T0 = c.S0 + 0x0000000Cu;
                c.V1 = ps.ReadU32(c.S0 + 0x0000000Cu);
                if (P.CpuTracking) PgxpCpu.Lw(3, PGXP_T0, c.V1);
                PGXP_T0 = c.V1 + 0x00000E44u;
                c.V0 = ps.ReadU32(c.V1 + 0x00000E44u);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                ps.WriteU32(c.V1 + 0x00000E50u, c.V0);
                if (P.CpuTracking) PgxpCpu.Sw(2, c.V1 + 0x00000E50u, c.V0);
                goto L_8014F194;
                L_8014E9AC:
                PGXP_T0 = c.S0 + 0x0000000Cu;
                c.V0 = ps.ReadU32(c.S0 + 0x0000000Cu);
                if (P.CpuTracking) PgxpCpu.Lw(2, PGXP_T0, c.V0);
                // Selector 4 clears 0xE50 and falls through to the exit.
                ps.WriteU32(c.V0 + 0x00000E50u, 0u);
                if (P.CpuTracking) PgxpCpu.Sw(0, c.V0 + 0x00000E50u, 0u);
            }
            // This is the shared exit for every path except the Dispatcher.Call return. It reloads
            // RA and S0 from the frame and releases the 24 bytes.
            L_8014F194:
            uint PGXP_ADDR = c.SP + 0x00000014u;
            c.RA = ps.ReadU32(c.SP + 0x00000014u);
            if (P.CpuTracking) PgxpCpu.Lw(31, PGXP_ADDR, c.RA);
            PGXP_ADDR = c.SP + 0x00000010u;
            c.S0 = ps.ReadU32(c.SP + 0x00000010u);
            if (P.CpuTracking) PgxpCpu.Lw(16, PGXP_ADDR, c.S0);
            PGXP_T0 = c.SP;
            c.SP = c.SP + 0x00000018u;
            if (P.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x0018)), c.SP, PGXP_T0);
        }
    }
}
