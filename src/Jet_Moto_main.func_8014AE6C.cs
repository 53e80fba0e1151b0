/*
 * Makes a series of calls for a guest-memory record whose address arrives in A0, with two more
 * arguments in A1 and A2. If the record's word at +628 is nonzero, that sub-record goes to
 * ProcessEntryGroup, and its word at +5048 plus 168 is kept in S0. If the word at +828 is nonzero,
 * that sub-record goes to func_8014C3EC, and its word at +4900 plus 168 is kept in S3. Only when
 * the state word at +244 is 0, 1, 6, 7 or 8 is each nonzero kept pointer passed to
 * ReadGlobalAndInvoke with the table at 0x801E3938, whose count and 8-byte entries then drive
 * calls to func_801467DC. After that, a per-index word in the A1 block can set bit 0x10 in the
 * record's word at +48. Callee-saved registers and RA are kept in a 56-byte stack frame, so the
 * caller gets S0–S4 back unchanged.
 */
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8014AE6C(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // The cast assumes the memory passed in is a PSMemory; any other IMemory implementation
        // throws InvalidCastException here, before any guest state is touched.
        var _ps = (RecompOne.Runtime.Memory.PSMemory)m;
        // Records entry at this routine's guest address. The loops below call ExecutionTrace.Block
        // with their own block addresses.
        RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x8014AE6Cu);
        // The 56-byte frame holds S0–S4 at SP+32..48 and RA at SP+52. The epilogue reads them back
        // from the same offsets and undoes the same 56, so these offsets and the frame size must
        // change together.
        var _t29 = c.SP; c.SP = (uint)(c.SP - 56);
        // Each guarded Pgxp call repeats the step before it for the tracker when CpuTracking is
        // on. It passes register numbers (29 SP, 31 RA, 16–20 S0–S4, 4–7 A0–A3, 2–3 V0–V1, 1 At)
        // and the new value, plus the old value that the _t temporaries capture before the
        // overwrite.
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)-56, c.SP, _t29);
        _ps.WriteU32(c.SP + 40u, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(18, c.SP + 40u, c.S2);
        // The arguments are moved into saved registers because A0–A2 are overwritten by the calls
        // below: S2 keeps the record pointer, S4 keeps A1 and S1 keeps A2.
        c.S2 = c.A0;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(18, 4, c.S2);
        _ps.WriteU32(c.SP + 48u, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(20, c.SP + 48u, c.S4);
        c.S4 = c.A1;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(20, 5, c.S4);
        _ps.WriteU32(c.SP + 52u, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 52u, c.RA);
        _ps.WriteU32(c.SP + 44u, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(19, c.SP + 44u, c.S3);
        _ps.WriteU32(c.SP + 36u, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 36u, c.S1);
        _ps.WriteU32(c.SP + 32u, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 32u, c.S0);
        var _t37 = c.S2 + 628u; c.V0 = _ps.ReadU32(_t37);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t37, c.V0);
        c.S1 = c.A2;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 6, c.S1);
        // S0 and S3 start at zero and only become nonzero when their sub-record exists. Zero later
        // means that ReadGlobalAndInvoke pass is skipped.
        c.S0 = 0u;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
        // Both branches clear S3 first, so S3 is zero unless the +828 block below sets it.
        if (c.V0 == 0u)
        {
            c.S3 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3);
        }
        else
        {
            c.S3 = 0u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(19, 0, c.S3);
            // A0 is the sub-record pointer from +628, and A2 is the first word stored in that
            // sub-record. A1 is not touched, so ProcessEntryGroup still sees the caller's original
            // A1.
            var _t46 = c.S2 + 628u; c.A0 = _ps.ReadU32(_t46);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _t46, c.A0);
            var _t48 = c.A0; c.A2 = _ps.ReadU32(_t48);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, _t48, c.A2);
            c.A3 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 17, c.A3);
            // The pointer is advanced by 152 after A2 has already been read from its base.
            // ProcessEntryGroup therefore receives the area at +152, while A3 carries the caller's
            // original A2.
            var _t56 = c.A0; c.A0 = (uint)(c.A0 + 152);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, (short)152, c.A0, _t56);
            // RA is set to the guest address that follows the call before every call.
            // ProcessEntryGroup and the others run with the same return-address state the guest
            // code had.
            c.RA = 0x8014AEBCu;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            ProcessEntryGroup(c, m);
            // The pointer at +628 is read again after the call instead of reusing A0, which the
            // call may have changed.
            var _t60 = c.S2 + 628u; c.V0 = _ps.ReadU32(_t60);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t60, c.V0);
            // V1 holds the sub-record's word at +5048. V0 holds its word at +256, and that word
            // decides whether the flag below is written.
            var _t62 = c.V0 + 5048u; c.V1 = _ps.ReadU32(_t62);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _t62, c.V1);
            var _t64 = c.V0 + 256u; c.V0 = _ps.ReadU32(_t64);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t64, c.V0);
            // S0 becomes V1 + 168 in both branches, even when V1 is zero: a zero word at +5048
            // still gives S0 = 168, which counts as nonzero later.
            if (c.V0 == 0u)
            {
                var _t65 = c.V1; c.S0 = (uint)(c.V1 + 168);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 3, (short)168, c.S0, _t65);
            }
            else
            {
                var _t67 = c.V1; c.S0 = (uint)(c.V1 + 168);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 3, (short)168, c.S0, _t67);
                var _t69 = 0u; c.V0 = 1u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)1, c.V0, _t69);
                // Stores 1 into the record's word at +808 only when the sub-record's word at +256
                // is nonzero. Otherwise +808 is left as it was.
                _ps.WriteU32(c.S2 + 808u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S2 + 808u, c.V0);
            }
        }
        // The second optional sub-record, at +828, is handled the same way, but with the record's
        // own word at +256 as A2 and the saved caller arguments as A1 and A3.
        var _t71 = c.S2 + 828u; c.V0 = _ps.ReadU32(_t71);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t71, c.V0);
        if (c.V0 != 0u)
        {
            var _t72 = c.S2 + 828u; c.A0 = _ps.ReadU32(_t72);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, _t72, c.A0);
            var _t74 = c.S2 + 256u; c.A2 = _ps.ReadU32(_t74);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(6, _t74, c.A2);
            c.A1 = c.S4;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 20, c.A1);
            c.A3 = c.S1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(7, 17, c.A3);
            c.RA = 0x8014AF04u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            // After func_8014C3EC returns, +828 is read again and the word at +4900 plus 168
            // becomes S3, the pointer for the filtered table pass below.
            func_8014C3EC(c, m);
            var _t77 = c.S2 + 828u; c.V0 = _ps.ReadU32(_t77);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t77, c.V0);
            var _t79 = c.V0 + 4900u; c.V0 = _ps.ReadU32(_t79);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t79, c.V0);
            var _t81 = c.V0; c.S3 = (uint)(c.V0 + 168);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(19, 2, (short)168, c.S3, _t81);
        }
        // The state word at +244 is tested as an unsigned range. Values below 2 (0 and 1) pass
        // straight away.
        var _t83 = c.S2 + 244u; c.V0 = _ps.ReadU32(_t83);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t83, c.V0);
        var _t86 = c.V0; c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, _t86);
        // Starts true so that the first passing test, which doesn't enter the block below, keeps
        // the table passes enabled.
        var handlesState = true;
        if (c.V0 == 0u)
        {
            var _t87 = c.S2 + 244u; c.V0 = _ps.ReadU32(_t87);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t87, c.V0);
            // Subtracting 6 and comparing unsigned against 2 accepts exactly 6 and 7. For example
            // 5 becomes 0xFFFFFFFF and 9 becomes 3, and both fail.
            var _t89 = c.V0; c.V0 = (uint)(c.V0 - 6u);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(2, 2, (short)-6, c.V0, _t89);
            var _t92 = c.V0; c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sltiu(2, 2, (ushort)2, c.V0, _t92);
            if (c.V0 == 0u)
            {
                var _t93 = c.S2 + 244u; c.V1 = _ps.ReadU32(_t93);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, _t93, c.V1);
                var _t95 = 0u; c.V0 = 8u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, (ushort)8, c.V0, _t95);
                // The last chance is state 8. Any other value (2–5, or 9 and above) skips all
                // table work and the +48 flag update and goes straight to the epilogue.
                if (c.V1 != c.V0) handlesState = false;
            }
        }
        if (handlesState)
        {
            if (c.S0 != 0u)
            {
                c.A0 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 16, c.A0);
                // S0 is reused: the kept pointer is already in A0, and S0 now holds 0x801E0000 +
                // 14648 = 0x801E3938. That word is the entry count, and 8-byte entries start right
                // after it.
                c.S0 = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
                var _t100 = c.S0; c.S0 = (uint)(c.S0 + 14648);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)14648, c.S0, _t100);
                c.A1 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
                c.RA = 0x8014AF70u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                // ReadGlobalAndInvoke gets the kept pointer and the table address. The count is
                // read only after the call returns.
                ReadGlobalAndInvoke(c, m);
                var _t104 = c.S0; c.V0 = _ps.ReadU32(_t104);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t104, c.V0);
                // The count is compared as a signed int, so zero or any value with the top bit set
                // skips the loop.
                if ((int)c.V0 <= 0)
                {
                    c.S1 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                }
                else
                {
                    c.S1 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                    c.S0 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
                    // S1 counts entries and S0 holds the byte offset of the current entry. Each
                    // entry's two signed halfwords, at +0 and +2 from 0x801E393C + offset, become
                    // A1 and A2 for func_801467DC, with the record as A0.
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014AF84u);
                        // Interrupts are polled at the top of every pass.
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.At = 0x801E0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        var _t113 = c.At; var _t114 = c.S0; c.At = (uint)(_t113 + _t114);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _t113, _t114);
                        // The value is sign-extended from 16 bits, so 0xFFFF arrives as 0xFFFFFFFF
                        // (-1), not 65535.
                        var _t115 = c.At + 14652u; c.A1 = (uint)(short)_ps.ReadU16(_t115);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(5, _t115, c.A1);
                        c.At = 0x801E0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        var _t119 = c.At; var _t120 = c.S0; c.At = (uint)(_t119 + _t120);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _t119, _t120);
                        var _t121 = c.At + 14654u; c.A2 = (uint)(short)_ps.ReadU16(_t121);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, _t121, c.A2);
                        c.A0 = c.S2;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                        c.RA = 0x8014AFA4u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        func_801467DC(c, m);
                        c.V0 = 0x801E0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                        // The count at 0x801E3938 is read again on every pass, so a count changed
                        // by func_801467DC changes the loop bound. Example: with count 3, calls
                        // use offsets 0, 8 and 16, and the loop exits when S1 reaches 3.
                        var _t126 = c.V0 + 14648u; c.V0 = _ps.ReadU32(_t126);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t126, c.V0);
                        var _t127 = c.S1; c.S1 = (uint)(c.S1 + 1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)1, c.S1, _t127);
                        var _t130 = c.S1; var _t129 = c.V0; c.V0 = (uint)((int)_t130 < (int)_t129 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 17, 2, c.V0, _t130, _t129);
                        if (c.V0 == 0u) break;
                        // The offset is only advanced when another pass follows. The extra +8
                        // after the loop leaves S0 one entry past the last one, and S0 is not read
                        // again before the epilogue.
                        var _t131 = c.S0; c.S0 = (uint)(c.S0 + 8);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)8, c.S0, _t131);
                    }
                    var _t133 = c.S0; c.S0 = (uint)(c.S0 + 8);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)8, c.S0, _t133);
                }
            }
            // This second pass, through S3 from the +828 block, reuses the same table but only
            // forwards matching entries.
            if (c.S3 == 0u)
            {
                c.A0 = c.S3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, c.A0);
            }
            else
            {
                c.A0 = c.S3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 19, c.A0);
                c.S0 = 0x801E0000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(16, c.S0);
                var _t138 = c.S0; c.S0 = (uint)(c.S0 + 14648);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)14648, c.S0, _t138);
                c.A1 = c.S0;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 16, c.A1);
                c.RA = 0x8014AFD4u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                ReadGlobalAndInvoke(c, m);
                var _t142 = c.S0; c.V0 = _ps.ReadU32(_t142);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t142, c.V0);
                if ((int)c.V0 <= 0)
                {
                    c.S1 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                }
                else
                {
                    c.S1 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(17, 0, c.S1);
                    // S3 is reused to hold the match value 620, because the kept pointer has
                    // already been moved into A0 for ReadGlobalAndInvoke.
                    var _t143 = 0u; c.S3 = 620u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(19, 0, (ushort)620, c.S3, _t143);
                    c.S0 = 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 0, c.S0);
                    while (true)
                    {
                        RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x8014AFECu);
                        RecompOne.Runtime.Interrupts.Poll(c, m);
                        c.At = 0x801E0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        var _t170 = c.At; var _t171 = c.S0; c.At = (uint)(_t170 + _t171);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _t170, _t171);
                        var _t172 = c.At + 14652u; c.V0 = (uint)(short)_ps.ReadU16(_t172);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(2, _t172, c.V0);
                        // Entries whose first halfword isn't 620 make no call. Setting A0 in both
                        // branches has no effect for those entries, since only the matching branch
                        // calls.
                        if (c.V0 != c.S3)
                        {
                            c.A0 = c.S2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                        }
                        else
                        {
                            c.A0 = c.S2;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 18, c.A0);
                            c.At = 0x801E0000u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            var _t173 = c.At; var _t174 = c.S0; c.At = (uint)(_t173 + _t174);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(1, 1, 16, c.At, _t173, _t174);
                            var _t175 = c.At + 14654u; c.A2 = (uint)(short)_ps.ReadU16(_t175);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lh(6, _t175, c.A2);
                            // On a match, A1 is the constant 620, which equals the entry's first
                            // halfword, and A2 is the entry's sign-extended second halfword, the
                            // same argument layout as the first loop.
                            var _t176 = 0u; c.A1 = 620u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(5, 0, (ushort)620, c.A1, _t176);
                            c.RA = 0x8014B018u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            func_801467DC(c, m);
                        }
                        c.V0 = 0x801E0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                        // As in the first loop, the count is read again after each entry, so the
                        // bound follows the table's current count.
                        var _t177 = c.V0 + 14648u; c.V0 = _ps.ReadU32(_t177);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t177, c.V0);
                        var _t178 = c.S1; c.S1 = (uint)(c.S1 + 1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(17, 17, (short)1, c.S1, _t178);
                        var _t179 = c.S1; var _t180 = c.V0; c.V0 = (uint)((int)_t179 < (int)_t180 ? 1 : 0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slt(2, 17, 2, c.V0, _t179, _t180);
                        if (c.V0 == 0u) break;
                        var _t181 = c.S0; c.S0 = (uint)(c.S0 + 8);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)8, c.S0, _t181);
                    }
                    var _t182 = c.S0; c.S0 = (uint)(c.S0 + 8);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(16, 16, (short)8, c.S0, _t182);
                }
            }
            // The record's word at +248 is used as a word index into the A1 block, starting at
            // +160. For example, index 3 reads A1 + 3*4 + 160 = A1 + 172. The index isn't
            // range-checked.
            var _t145 = c.S2 + 248u; c.V0 = _ps.ReadU32(_t145);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t145, c.V0);
            var _t147 = c.V0; c.V0 = (uint)(c.V0 << 2);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sll(2, 2, 2, c.V0, _t147);
            var _t148 = c.V0; var _t149 = c.S4; c.V0 = (uint)(_t148 + _t149);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Add(2, 2, 20, c.V0, _t148, _t149);
            var _t151 = c.V0 + 160u; c.V0 = _ps.ReadU32(_t151);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t151, c.V0);
            if (c.V0 != 0u)
            {
                var _t152 = c.S2 + 48u; c.V0 = _ps.ReadU32(_t152);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, _t152, c.V0);
                // If that per-index word is nonzero, bit 0x10 is ORed into the record's word at
                // +48 while its other bits are kept. A zero word leaves +48 unchanged.
                var _t154 = c.V0; c.V0 = (uint)(c.V0 | 16u);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, (ushort)16, c.V0, _t154);
                _ps.WriteU32(c.S2 + 48u, c.V0);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.S2 + 48u, c.V0);
            }
        }
        // Registers are restored from the same frame offsets they were saved to. Any change to the
        // prologue's offsets must be matched here.
        var _t156 = c.SP + 52u; c.RA = _ps.ReadU32(_t156);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, _t156, c.RA);
        var _t158 = c.SP + 48u; c.S4 = _ps.ReadU32(_t158);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(20, _t158, c.S4);
        var _t160 = c.SP + 44u; c.S3 = _ps.ReadU32(_t160);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(19, _t160, c.S3);
        var _t162 = c.SP + 40u; c.S2 = _ps.ReadU32(_t162);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(18, _t162, c.S2);
        var _t164 = c.SP + 36u; c.S1 = _ps.ReadU32(_t164);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, _t164, c.S1);
        var _t166 = c.SP + 32u; c.S0 = _ps.ReadU32(_t166);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, _t166, c.S0);
        // Releasing the 56 bytes puts SP back to its value on entry, and the caller depends on
        // that.
        var _t168 = c.SP; c.SP = (uint)(c.SP + 56);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, (short)56, c.SP, _t168);
    }
}
