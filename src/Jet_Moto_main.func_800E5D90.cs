/*
 * Loads a 2048-byte buffer at 0x801CD894 through two calls to func_800E63EC and checks its
 * contents with func_800E649C. It then walks variable-length records in that buffer into a table
 * of 44-byte entries starting at 0x801CC294, holding at most 128 entries. The signed word at
 * 0x8016B760 decides whether func_800E2664 is called: on the failure paths when it is above 0, and
 * per record and at the end when it is 2 or more. The result goes back in V0: 0 when either load
 * or the check fails, 1 once records are walked. RA and S0–S5 are saved in a 64-byte stack frame
 * and restored before returning, so the caller sees them unchanged.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Arguments and results travel only through the CpuContext registers and emulated memory. The
    /// method reads no incoming argument registers: it sets A0–A2 itself before its first call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800E5D90(CpuContext c, IMemory m)
    {
        // Every memory access in the body goes through this PSMemory reference, which supplies the
        // byte and unaligned word helpers. The cast throws InvalidCastException if m is any other
        // IMemory.
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x800E5D90u);
        // The 64-byte frame holds saved S0–S5 at SP+32..SP+52 and RA at SP+56. It also has a
        // scratch word at SP+24 and the stack argument slot at SP+16, used by one func_800E2664
        // call.
        uint __old_sp = c.SP;
        c.SP -= 64;
        // Each register or memory change is followed by a matching PgxpCpu call with the same
        // register numbers (29 = SP, 16 = S0, 31 = RA) when tracking is on. This keeps the shadow
        // state in step, so any new register write needs its own mirror call.
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -64, c.SP, __old_sp);
        uint __h0 = 0;
        // First load request: A0 = 1, A1 = 16, A2 = the buffer base built in S0 below.
        c.A0 = 0x00000001;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x1, c.A0, __h0);
        uint __h1 = 0;
        c.A1 = 0x00000010;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 0x10, c.A1, __h1);
        ps.WriteU32(c.SP + 32, c.S0);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
        // S0 = 0x801D0000 - 10092 = 0x801CD894, the buffer base. It is reused after the call as
        // the source for A0 and as the start of the record walk.
        c.S0 = 0x801D0000;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        uint __old_S0 = c.S0;
        c.S0 = c.S0 - 10092;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -10092, c.S0, __old_S0);
        c.A2 = c.S0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
        // All saves must happen before the first call, because that call and later ones may
        // overwrite these registers. The restore block at the end reads the same offsets.
        ps.WriteU32(c.SP + 56, c.RA);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 56u, c.RA);
        ps.WriteU32(c.SP + 52, c.S5);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 52u, c.S5);
        ps.WriteU32(c.SP + 48, c.S4);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 48u, c.S4);
        ps.WriteU32(c.SP + 44, c.S3);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 44u, c.S3);
        ps.WriteU32(c.SP + 40, c.S2);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 40u, c.S2);
        ps.WriteU32(c.SP + 36, c.S1);
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 36u, c.S1);
        // RA is loaded with the address that follows each call before the call is made. The same
        // pattern repeats before every call in the method.
        c.RA = 0x800E5DC8;
        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_800E63EC(c, m);
        // S1 keeps the first result. It is compared with 1 here and again with the second result
        // later, so it must stay 1 until that comparison.
        c.S1 = c.V0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
        uint __h2 = 0;
        c.V0 = 0x00000001;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, __h2);
        // Only a result of exactly 1 continues. Any other value goes to the branch at the end that
        // returns 0.
        if (c.S1 == c.V0) {
            uint __old_S02 = c.S0;
            // Check call: A0 = buffer + 1, A1 = 0x800E0000 - 7208 = 0x800DE3D8, A2 = 5.
            c.A0 = c.S0 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 1, c.A0, __old_S02);
            c.A1 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint __old_A1 = c.A1;
            c.A1 = c.A1 - 7208;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -7208, c.A1, __old_A1);
            uint __h3 = 0;
            c.A2 = 0x00000005;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 0x5, c.A2, __h3);
            c.RA = 0x800E5E14;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E649C(c, m);
            // A nonzero result from func_800E649C is treated as failure. This path always returns
            // 0 in V0.
            if (c.V0 != 0) {
                c.V0 = 0x80170000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // 0x80170000 - 18592 = 0x8016B760. The word there is compared as signed, so 0 and
                // negative values both skip the func_800E2664 call.
                uint addr15 = c.V0 - 18592;
                c.V0 = ps.ReadU32(addr15);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr15, c.V0);
                if ((int)c.V0 <= 0) {
                    c.V0 = 0x00000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                } else {
                    c.V0 = 0x00000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    // A0 = 0x800E0000 - 7200 = 0x800DE3E0 is the only argument set for this call.
                    c.A0 = 0x800E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint __old_A02 = c.A0;
                    c.A0 = c.A0 - 7200;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7200, c.A0, __old_A02);
                    c.RA = 0x800E5E40;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                    c.V0 = 0x00000000;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                }
            } else {
                // A1 = 0x801D0000 - 9952 = 0x801CD920, which is buffer offset 140 (0x801CD894 +
                // 140). So the word read here comes from data the first load just placed in the
                // buffer.
                c.A1 = 0x801D0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                uint __old_A1b = c.A1;
                c.A1 = c.A1 - 9952;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -9952, c.A1, __old_A1b);
                // The left/right load pair at address+3 and address+0 assembles the four bytes at
                // 0x801CD920 into V0, whatever that address's alignment.
                c.V0 = ps.ReadWordLeft(c.V0, c.A1 + 3); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                c.V0 = ps.ReadWordRight(c.V0, c.A1);    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // The store pair writes V0 into the scratch word at SP+24. It is reloaded from
                // there as the second call's A1 here and again for a failure report.
                ps.WriteWordLeft(c.SP + 27, c.V0);      if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 27, c.V0);
                ps.WriteWordRight(c.SP + 24, c.V0);     if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.SP + 24, c.V0);
                uint __h4 = 0;
                // Second load into the same buffer: A0 = 1, A1 = the word taken from offset 140,
                // A2 = buffer base. The first block's contents are replaced.
                c.A0 = 0x00000001;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 0x1, c.A0, __h4);
                uint addr16 = c.SP + 24;
                c.A1 = ps.ReadU32(addr16);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr16, c.A1);
                c.A2 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 16, c.A2);
                c.RA = 0x800E5E74;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E63EC(c, m);
                // Success again means a result of 1, which S1 still holds. Any other result
                // returns 0.
                if (c.V0 != c.S1) {
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint addr17 = c.V0 - 18592;
                    c.V0 = ps.ReadU32(addr17);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr17, c.V0);
                    if ((int)c.V0 <= 0) {
                        c.V0 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    } else {
                        c.V0 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                        uint addr18 = c.SP + 24;
                        // The failure report passes the offset-140 word as A1, reloaded from SP+24
                        // because A1 was overwritten by the call.
                        c.A1 = ps.ReadU32(addr18);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr18, c.A1);
                        c.A0 = 0x800E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint __old_A03 = c.A0;
                        // A0 = 0x800E0000 - 7152 = 0x800DE410.
                        c.A0 = c.A0 - 7152;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7152, c.A0, __old_A03);
                        c.RA = 0x800E5EA4;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E2664(c, m);
                        c.V0 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                    }
                } else {
                    c.V0 = 0x80170000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint addr19 = c.V0 - 18592;
                    c.V0 = ps.ReadU32(addr19);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr19, c.V0);
                    uint __old_V0 = c.V0;
                    // Slti gives 1 when the gate word is below 2, meaning 1 or less including
                    // negatives. func_800E2664 then runs only at 2 or more.
                    c.V0 = (int)c.V0 < 0x2 ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x2, c.V0, __old_V0);
                    if (c.V0 != 0) {
                        // S1 becomes the record cursor, starting at the buffer base. Both branches
                        // set it, and the call in the other branch comes after the move.
                        c.S1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 16, c.S1);
                    } else {
                        c.S1 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 16, c.S1);
                        c.A0 = 0x800E0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint __old_A04 = c.A0;
                        // A0 = 0x800E0000 - 7116 = 0x800DE434.
                        c.A0 = c.A0 - 7116;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7116, c.A0, __old_A04);
                        c.RA = 0x800E5ED4;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E2664(c, m);
                    }
                    uint __h5 = 0;
                    // V0 is set to 1 just before the test, so the branch that sets up the table
                    // and runs the loop is the one taken. That branch starts the entry count A3 at
                    // 0.
                    c.V0 = 0x00000001;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, __h5);
                    // __skipTail is set only when the loop stops because 128 entries were filled.
                    // In that case the tail that clears the next slot is not run.
                    bool __skipTail = false;
                    if (c.V0 == 0) {
                        c.A3 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    } else {
                        c.A3 = 0x00000000;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                        // S4 = 0x801D0000 - 15716 = 0x801CC29C and S5 = S4 + 4 = 0x801CC2A0. Entry
                        // i uses 0x801CC294 + 44*i through 0x801CC2A0 + 44*i, so S4 points 8 bytes
                        // into each entry.
                        c.S4 = 0x801D0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
                        uint __old_S4 = c.S4;
                        c.S4 = c.S4 - 15716;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, -15716, c.S4, __old_S4);
                        uint __old_S4b = c.S4;
                        c.S5 = c.S4 + 4;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Addi(21, 20, 4, c.S5, __old_S4b);
                        while (true) {
                            // Each pass marks a trace block and polls interrupts, so pending
                            // interrupts get serviced while a long walk runs.
                            ExecutionTrace.Block(0x800E5EECu);
                            RecompOne.Runtime.Interrupts.Poll(c, m);
                            // Byte 0 of a record is its length. A zero length ends the walk with
                            // A3 holding the number of entries filled.
                            c.V0 = ps.ReadU8(c.S1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            if (c.V0 == 0) {
                                uint __old_A33 = c.A3;
                                c.V0 = c.A3 << 1;
                                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 1, c.V0, __old_A33);
                                break;
                            }
                            uint __old_A34 = c.A3;
                            // The shift, add, shift, subtract, shift sequence makes S0 = 44*A3.
                            // For A3 = 3: 6, 9, 36, 33, then 132.
                            c.V0 = c.A3 << 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 1, c.V0, __old_A34);
                            uint __sll2 = c.V0;
                            uint __old_A35 = c.A3;
                            c.V0 = __sll2 + __old_A35;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 7, c.V0, __sll2, __old_A35);
                            uint __add2 = c.V0;
                            c.V0 = c.V0 << 2;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __add2);
                            uint __sll4 = c.V0;
                            uint __old_A36 = c.A3;
                            c.V0 = __sll4 - __old_A36;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 7, c.V0, __sll4, __old_A36);
                            uint __sub = c.V0;
                            c.S0 = c.V0 << 2;
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(16, 2, 2, c.S0, __sub);
                            uint __sll6 = c.S0;
                            uint __old_S4c = c.S4;
                            // V0 = S4 + 44*A3, the 4-byte field at offset 8 of the current entry.
                            c.V0 = __sll6 + __old_S4c;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 16, 20, c.V0, __sll6, __old_S4c);
                            // Record bytes 2..5 are copied into that field with left/right pairs
                            // on both sides, so neither the record nor the entry needs word
                            // alignment.
                            c.V1 = ps.ReadWordLeft(c.V1, c.S1 + 5); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            c.V1 = ps.ReadWordRight(c.V1, c.S1 + 2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            ps.WriteWordLeft(c.V0 + 3, c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0 + 3, c.V1);
                            ps.WriteWordRight(c.V0, c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
                            uint __old_S0b = c.S0;
                            uint __old_S5b = c.S5;
                            // S2 = S5 + 44*A3 = entry offset 12. This is the destination handed to
                            // func_800E6458, and it is passed again to the report call.
                            c.S2 = __old_S0b + __old_S5b;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(18, 16, 21, c.S2, __old_S0b, __old_S5b);
                            c.A0 = c.S2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                            // Record byte 6 is loaded here and stored at entry offset 4 below.
                            c.V0 = ps.ReadU8(c.S1 + 6); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint __old_A37 = c.A3;
                            // S3 = A3 + 1 is the next count, and it is also the value stored at
                            // entry offset 0. This gives entries 1-based numbers: the first entry
                            // stores 1.
                            c.S3 = c.A3 + 1;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 7, 1, c.S3, __old_A37);
                            c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint __old_At = c.At;
                            // 0x801D0000 - 15724 = 0x801CC294, entry offset 0.
                            c.At = c.At - 15724;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -15724, c.At, __old_At);
                            uint __old_At2 = c.At;
                            uint __old_S0c = c.S0;
                            c.At = __old_At2 + __old_S0c;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, __old_At2, __old_S0c);
                            ps.WriteU32(c.At, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.At, c.S3);
                            c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint __old_At3 = c.At;
                            // 0x801D0000 - 15720 = 0x801CC298, entry offset 4.
                            c.At = c.At - 15720;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -15720, c.At, __old_At3);
                            uint __old_At4 = c.At;
                            uint __old_S0d = c.S0;
                            c.At = __old_At4 + __old_S0d;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, __old_At4, __old_S0d);
                            ps.WriteU32(c.At, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At, c.V0);
                            // func_800E6458 is called with A0 = entry offset 12, A1 = record + 8
                            // and A2 = the length byte.
                            c.A2 = ps.ReadU8(c.S1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
                            uint __old_S1 = c.S1;
                            c.A1 = c.S1 + 8;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 17, 8, c.A1, __old_S1);
                            c.RA = 0x800E5F60;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800E6458(c, m);
                            // A zero byte is written at entry offset 12 + length. For length 5 it
                            // lands at S2 + 5.
                            c.V0 = ps.ReadU8(c.S1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                            uint __old_S2 = c.S2;
                            uint __old_V0k = c.V0;
                            c.V0 = __old_S2 + __old_V0k;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 18, 2, c.V0, __old_S2, __old_V0k);
                            ps.WriteU8(c.V0, 0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, 0u);
                            // The cursor advance is length + (length & 1) + 8. Length 5 gives 5 +
                            // 1 + 8 = 14, and length 6 gives 6 + 0 + 8 = 14, so the next record
                            // stays on an even offset from the buffer base.
                            c.V1 = ps.ReadU8(c.S1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                            uint __old_V1 = c.V1;
                            c.V0 = c.V1 & 0x1; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 3, 0x1, c.V0, __old_V1);
                            uint __andi2 = c.V0;
                            c.V0 = c.V0 + 8; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 8, c.V0, __andi2);
                            uint __old_V1b = c.V1;
                            uint __add3 = c.V0;
                            c.V1 = __old_V1b + __add3;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, __old_V1b, __add3);
                            c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint addr38 = c.V0 - 18592;
                            c.V0 = ps.ReadU32(addr38); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr38, c.V0);
                            uint __old_V0b = c.V0;
                            // The per-record report runs only when the gate word is 2 or more. The
                            // cursor advances the same way in both branches.
                            c.V0 = (int)c.V0 < 0x2 ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x2, c.V0, __old_V0b);
                            if (c.V0 != 0) {
                                uint __old_S1b = c.S1;
                                uint __old_V1c = c.V1;
                                c.S1 = __old_S1b + __old_V1c;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 3, c.S1, __old_S1b, __old_V1c);
                            } else {
                                uint __old_S1c = c.S1;
                                uint __old_V1d = c.V1;
                                c.S1 = __old_S1c + __old_V1d;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(17, 17, 3, c.S1, __old_S1c, __old_V1d);
                                c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                uint __old_At5 = c.At;
                                c.At = c.At - 15716;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -15716, c.At, __old_At5);
                                uint __old_At6 = c.At;
                                uint __old_S0e = c.S0;
                                c.At = __old_At6 + __old_S0e;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, __old_At6, __old_S0e);
                                uint addr39 = c.At;
                                // Report arguments are A1 = entry offset 8 (the copied record
                                // bytes 2..5), A2 = the 1-based number and A3 = record byte 6.
                                c.A1 = ps.ReadU32(addr39); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, addr39, c.A1);
                                c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                uint __old_At7 = c.At;
                                c.At = c.At - 15724;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -15724, c.At, __old_At7);
                                uint __old_At8 = c.At;
                                uint __old_S0f = c.S0;
                                c.At = __old_At8 + __old_S0f;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, __old_At8, __old_S0f);
                                uint addr41 = c.At;
                                c.A2 = ps.ReadU32(addr41); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, addr41, c.A2);
                                c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                uint __old_At9 = c.At;
                                c.At = c.At - 15720;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -15720, c.At, __old_At9);
                                uint __old_At10 = c.At;
                                uint __old_S0g = c.S0;
                                c.At = __old_At10 + __old_S0g;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 16, c.At, __old_At10, __old_S0g);
                                uint addr43 = c.At;
                                c.A3 = ps.ReadU32(addr43); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, addr43, c.A3);
                                c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                                uint __old_A0b = c.A0;
                                // A0 = 0x800E0000 - 7084 = 0x800DE454. The fifth argument, the
                                // entry offset 12 pointer in S2, goes in the stack slot at SP+16.
                                c.A0 = c.A0 - 7084;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7084, c.A0, __old_A0b);
                                ps.WriteU32(c.SP + 16, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 16u, c.S2);
                                c.RA = 0x800E5FDC;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800E2664(c, m);
                            }
                            // A3 is rebuilt from S3 because the report branch overwrote it with
                            // record byte 6. It must hold the count again before the limit test
                            // and the tail.
                            c.A3 = c.S3;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 19, c.A3);
                            uint __old_A3 = c.A3;
                            // Once the count reaches 128, the loop stops and the tail is skipped.
                            c.V0 = (int)c.A3 < 0x80 ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 7, 0x80, c.V0, __old_A3);
                            if (c.V0 == 0) {
                                __skipTail = true;
                                break;
                            }
                            c.V0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                            uint __old_V0c = c.V0;
                            // 0x801D0000 - 8044 = 0x801CE094, which is 2048 bytes past the buffer
                            // base. The walk continues only while the cursor is below it,
                            // comparing unsigned. Reaching it ends the loop with the tail still
                            // run.
                            c.V0 = c.V0 - 8044;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -8044, c.V0, __old_V0c);
                            uint __old_S1d = c.S1;
                            uint __old_V0d = c.V0;
                            c.V0 = __old_S1d < __old_V0d ? 1U : 0U;
                            if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 17, 2, c.V0, __old_S1d, __old_V0d);
                            if (c.V0 != 0) continue;
                            break;
                        }
                    }
                    // The tail runs when the walk ended on a zero length byte or on the 2048-byte
                    // bound.
                    if (!__skipTail) {
                        uint __old_A3b = c.A3;
                        c.V0 = (int)c.A3 < 0x80 ? 1U : 0U; if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 7, 0x80, c.V0, __old_A3b);
                        if (c.V0 == 0) {
                            uint __old_A3d = c.A3;
                            // When the count is not below 128, this branch only computes V0 and
                            // writes nothing.
                            c.V0 = c.A3 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 1, c.V0, __old_A3d);
                        } else {
                            // This recomputes 44*A3 as in the loop and clears offset 4 of the slot
                            // just after the last filled entry. For A3 = 2 that is 0x801CC298 +
                            // 88.
                            uint __old_A3e = c.A3;
                            c.V0 = c.A3 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 1, c.V0, __old_A3e);
                            uint __old_A3c = c.A3;
                            uint __old_V0e = c.V0;
                            c.V0 = __old_V0e + __old_A3c; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 7, c.V0, __old_V0e, __old_A3c);
                            uint __old_V0f = c.V0;
                            c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __old_V0f);
                            uint __old_V0g = c.V0;
                            c.V0 = __old_V0g - __old_A3c; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 7, c.V0, __old_V0g, __old_A3c);
                            uint __old_V0h = c.V0;
                            c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, __old_V0h);
                            c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint __old_At11 = c.At;
                            c.At = c.At - 15720;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -15720, c.At, __old_At11);
                            uint __old_At12 = c.At;
                            uint __old_V0i = c.V0;
                            c.At = __old_At12 + __old_V0i; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, __old_At12, __old_V0i);
                            ps.WriteU32(c.At, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At, 0u);
                        }
                    }

                    c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    uint addr48 = c.V0 - 18592;
                    // The gate word is loaded here before the clear, and the clear does not affect
                    // the test that follows.
                    c.V0 = ps.ReadU32(addr48); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr48, c.V0);
                    c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    // 0x80170000 - 17776 = 0x8016BA90 is cleared on every path that reaches this
                    // point, whatever the gate value.
                    ps.WriteU32(c.At - 17776, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 17776, 0u);
                    uint __old_V0j = c.V0;
                    c.V0 = (int)c.V0 < 0x2 ? 1U : 0U;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 0x2, c.V0, __old_V0j);
                    // Both branches return 1. At 2 or more, func_800E2664 also gets A0 =
                    // 0x800E0000 - 7064 = 0x800DE468 and A1 = the final entry count.
                    if (c.V0 != 0) {
                        uint __h6 = 0;
                        c.V0 = 0x00000001;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, __h6);
                    } else {
                        uint __h7 = 0;
                        c.V0 = 0x00000001;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, __h7);
                        c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        uint __old_A0c = c.A0;
                        c.A0 = c.A0 - 7064;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7064, c.A0, __old_A0c);
                        c.A1 = c.A3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 7, c.A1);
                        c.RA = 0x800E6058;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E2664(c, m);
                        uint __h8 = 0;
                        // V0 is set back to 1 after the call, so the call's own result is not
                        // returned.
                        c.V0 = 0x00000001;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 0x1, c.V0, __h8);
                    }
                }
            }
        } else {
            uint __old_S03 = c.S0;
            // A0 = buffer + 1 is set before the gate test. It is replaced only if the report call
            // runs.
            c.A0 = c.S0 + 1;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, 1, c.A0, __old_S03);
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint addr12 = c.V0 - 18592;
            c.V0 = ps.ReadU32(addr12);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr12, c.V0);
            if ((int)c.V0 <= 0) {
                c.V0 = 0x00000000;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            } else {
                c.V0 = 0x00000000;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                // A0 = 0x800E0000 - 7252 = 0x800DE3AC, passed when the first load did not return 1
                // and the gate word is above 0.
                c.A0 = 0x800E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __old_A0 = c.A0;
                c.A0 = c.A0 - 7252;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7252, c.A0, __old_A0);
                c.RA = 0x800E5DFC;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                // V0 is cleared again after the call, so this path returns 0 whatever
                // func_800E2664 left in V0.
                c.V0 = 0x00000000;
                if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
            }
        }
        // Every path reaches this restore block. It reloads RA and S5–S0 from the offsets written
        // in the prologue, and SP + 64 undoes the opening adjustment.
        uint addr50 = c.SP + 56;
        c.RA = ps.ReadU32(addr50);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr50, c.RA);
        uint addr51 = c.SP + 52;
        c.S5 = ps.ReadU32(addr51);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, addr51, c.S5);
        uint addr52 = c.SP + 48;
        c.S4 = ps.ReadU32(addr52);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, addr52, c.S4);
        uint addr53 = c.SP + 44;
        c.S3 = ps.ReadU32(addr53);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, addr53, c.S3);
        uint addr54 = c.SP + 40;
        c.S2 = ps.ReadU32(addr54);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, addr54, c.S2);
        uint addr55 = c.SP + 36;
        c.S1 = ps.ReadU32(addr55);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr55, c.S1);
        uint addr56 = c.SP + 32;
        c.S0 = ps.ReadU32(addr56);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr56, c.S0);
        uint __h57 = c.SP;
        c.SP = c.SP + 64;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 64, c.SP, __h57);
    }
}
