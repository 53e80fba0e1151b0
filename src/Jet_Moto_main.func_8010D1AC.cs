/*
 * Walks tagged records on the emulated CPU. It hands the first argument to func_8010D064, then
 * keeps asking func_8010D110 for the next entry, which the loop reads as seven words at SP+0x48,
 * until that call returns a negative value. The first byte of each entry's record picks a handler
 * through a 14-slot address table. Handlers move or rescale a three-word vector, pass pointer
 * lists back to func_8010D064 and leave a 16-bit key in S3. A nonzero key makes the loop run the
 * vector through a matrix from the table at GP+0x780 and call the routine whose address arrived in
 * A2. Code after the first return repeats this scheme with a second table and a frame addressed
 * through SP+0x18.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled {
    public static partial class Jet_Moto_main {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010D1AC(CpuContext c, IMemory m) {
            // The cast requires m to be a PSMemory at run time; any other IMemory throws
            // InvalidCastException here, before the entry is traced or any register changes.
            var a = (PSMemory) m;
            // Records entry by the routine's guest address; each loop head below also records its
            // own block address through ExecutionTrace.Block, so traces show every pass.
            ExecutionTrace.Enter(0x8010D1AC);
            uint temp_sp;
            temp_sp = c.SP;
            // Reserves 0x110 bytes of guest stack. Every SP+offset in the walk lands inside this
            // frame, and block_15 adds the same 0x110 back, so the two amounts must stay equal.
            // temp_sp only feeds the PGXP call below.
            c.SP -= 0x110;
            // Each Pgxp.CpuTracking line mirrors the step just done into PgxpCpu, using the
            // register numbering seen throughout: 2–7 for V0–A3, 8 for T0, 16–22 for S0–S6, 29 for
            // SP and 31 for RA, together with the values before and after. These lines run only
            // while tracking is switched on.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0xFF10)), c.SP, temp_sp);
            // A0 and A1 are moved to T0 and A3 because both registers are reused by the table
            // copies below. T0 returns to A0 for the first func_8010D064 call, and A3 ends up in
            // S4.
            c.T0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(8, 4, c.T0);
            c.A3 = c.A1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 5, c.A3);
            // S0–S6 and RA are saved at SP+0xF0 through SP+0x10C and reloaded at block_15, so
            // every path that ends there gives the caller back these registers unchanged.
            a.WriteU32(c.SP + 0x108, c.S6);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x108, c.S6);
            // S6 keeps the third argument for the whole walk. block_13 passes it to
            // Dispatcher.Call as the address of the routine to run, so nothing in the loop may
            // write S6.
            c.S6 = c.A2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(22, 6, c.S6);
            a.WriteU32(c.SP + 0x10C, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x10C, c.RA);
            a.WriteU32(c.SP + 0x104, c.S5);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x104, c.S5);
            a.WriteU32(c.SP + 0x100, c.S4);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x100, c.S4);
            a.WriteU32(c.SP + 0xFC, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0xFC, c.S3);
            a.WriteU32(c.SP + 0xF8, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0xF8, c.S2);
            a.WriteU32(c.SP + 0xF4, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0xF4, c.S1);
            a.WriteU32(c.SP + 0xF0, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0xF0, c.S0);
            // Forms 0x800E0000 − 0x12A0 = 0x800DED60 in two steps. The three words starting there
            // are copied into SP+0x68..0x70, and that 12-byte copy is what the first func_8010D064
            // call receives by address.
            c.A1 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            uint temp_a1;
            temp_a1 = c.A1;
            c.A1 -= 0x12A0;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0xED60)), c.A1, temp_a1);
            uint temp_a1_2;
            temp_a1_2 = c.A1;
            // V0, V1 and A0 take the words at 0x800DED60, +4 and +8. V0 is reused right after the
            // stores for the GP+0x268 load, so the store order below matters.
            c.V0 = a.ReadU32(temp_a1_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a1_2, c.V0);
            uint temp_a1_3;
            temp_a1_3 = c.A1 + 4;
            c.V1 = a.ReadU32(temp_a1_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a1_3, c.V1);
            uint temp_a1_4;
            temp_a1_4 = c.A1 + 8;
            c.A0 = a.ReadU32(temp_a1_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_a1_4, c.A0);
            // The stores land at SP+0x68, 0x6C and 0x70, the buffer whose address is put in A2
            // just before the branch.
            a.WriteU32(c.SP + 0x68, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x68, c.V0);
            a.WriteU32(c.SP + 0x6C, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x6C, c.V1);
            a.WriteU32(c.SP + 0x70, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x70, c.A0);
            // The word at GP+0x268 gates the walk. Zero sends control to the branch that calls
            // func_800E2664 and goes straight to the epilogue. Any other value starts the walk.
            uint temp_v0;
            temp_v0 = c.GP + 0x268;
            c.V0 = a.ReadU32(temp_v0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v0, c.V0);
            // 0x800E0000 − 0x1294 = 0x800DED6C. The eight words from there are copied to
            // SP+0x78..0x94 in batches of three, three and two through V1, A0 and A1.
            c.A2 = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(6, c.A2);
            uint temp_a2;
            temp_a2 = c.A2;
            c.A2 -= 0x1294;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)(0xED6C)), c.A2, temp_a2);
            uint temp_a2_2;
            temp_a2_2 = c.A2;
            c.V1 = a.ReadU32(temp_a2_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a2_2, c.V1);
            uint temp_a2_3;
            temp_a2_3 = c.A2 + 4;
            c.A0 = a.ReadU32(temp_a2_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_a2_3, c.A0);
            uint temp_a2_4;
            temp_a2_4 = c.A2 + 8;
            c.A1 = a.ReadU32(temp_a2_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_a2_4, c.A1);
            a.WriteU32(c.SP + 0x78, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x78, c.V1);
            a.WriteU32(c.SP + 0x7C, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x7C, c.A0);
            a.WriteU32(c.SP + 0x80, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x80, c.A1);
            // All eight loads use A2 as the base, with offsets 0 through 0x1C, so the copy is a
            // straight 32-byte block move into the frame.
            uint temp_v1;
            temp_v1 = c.A2 + 0xC;
            c.V1 = a.ReadU32(temp_v1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_v1, c.V1);
            uint temp_v1_2;
            temp_v1_2 = c.A2 + 0x10;
            c.A0 = a.ReadU32(temp_v1_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_v1_2, c.A0);
            uint temp_v1_3;
            temp_v1_3 = c.A2 + 0x14;
            c.A1 = a.ReadU32(temp_v1_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_v1_3, c.A1);
            a.WriteU32(c.SP + 0x84, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x84, c.V1);
            a.WriteU32(c.SP + 0x88, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x88, c.A0);
            a.WriteU32(c.SP + 0x8C, c.A1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x8C, c.A1);
            uint temp_v1_4;
            temp_v1_4 = c.A2 + 0x18;
            c.V1 = a.ReadU32(temp_v1_4);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_v1_4, c.V1);
            uint temp_v1_5;
            temp_v1_5 = c.A2 + 0x1C;
            c.A0 = a.ReadU32(temp_v1_5);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_v1_5, c.A0);
            a.WriteU32(c.SP + 0x90, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x90, c.V1);
            a.WriteU32(c.SP + 0x94, c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x94, c.A0);
            uint temp_sp_2;
            temp_sp_2 = c.SP;
            // A2 = SP+0x68 is set before the branch so the func_8010D064 call on the walking path
            // receives the address of the 12-byte copy.
            c.A2 = c.SP + 0x68;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x68)), c.A2, temp_sp_2);
            // Both arms set S0 = SP+0x78, the start of the 32-byte copy. Only the zero arm also
            // calls func_800E2664 and then leaves.
            if (c.V0 != 0) {
                uint temp_sp_3;
                temp_sp_3 = c.SP;
                c.S0 = c.SP + 0x78;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)(0x78)), c.S0, temp_sp_3);
            } else {
                uint temp_sp_4;
                temp_sp_4 = c.SP;
                c.S0 = c.SP + 0x78;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)(0x78)), c.S0, temp_sp_4);
                // 0x800E0000 − 0x1274 = 0x800DED8C is the only argument set up for this call.
                // A1–A3 keep whatever the copy steps left in them.
                c.A0 = 0x800E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint temp_a0;
                temp_a0 = c.A0;
                c.A0 -= 0x1274;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0xED8C)), c.A0, temp_a0);
                // RA is loaded with the guest address that follows the call, so the callee sees
                // the return address the emulated CPU would hold. The C# call itself returns
                // normally, and execution continues on the next line.
                c.RA = 0x8010D264;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                // Skips the walk entirely. The epilogue still reloads the saved registers and
                // releases the frame.
                goto block_15;
            }
            // Sets up func_8010D064(A0 = first argument, A1 = 0, A2 = SP+0x68, A3 = second
            // argument), with the fifth-argument slot SP+0x10 cleared. S4 keeps the second
            // argument as the value block_13 subtracts from each entry's SP+0x5C word.
            c.A0 = c.T0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 8, c.A0);
            c.A1 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.S4 = c.A3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(20, 7, c.S4);
            // GP+0x77C is cleared before the walk. loc_8010D4AC later reads it as an entry number
            // in the 32-byte table at GP+0x780, so at this point it selects entry 0.
            a.WriteU32(c.GP + 0x77C, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 0x77C, 0x0);
            // SP+0x10 is the fifth-argument slot of this frame. It is written before every
            // func_8010D064, func_8010DB7C and func_8010DAAC call in this method, so each call
            // sees the value meant for it.
            a.WriteU32(c.SP + 0x10, 0x0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.SP + 0x10, 0x0);
            c.RA = 0x8010D284;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010D064(c, m);
            uint temp_gp;
            // The word at GP+0x780 is the base of the table of 32-byte entries that SetRotMatrix,
            // MulRotMatrix0 and block_14 index. Here it is the first argument of func_800EA0B0.
            temp_gp = c.GP + 0x780;
            c.A0 = a.ReadU32(temp_gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_gp, c.A0);
            c.A1 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
            // func_800EA0B0 gets the table base in A0, S0 = SP+0x78 in A1 and 0x20 in A2. 0x20
            // equals the 32 bytes copied to SP+0x78 above.
            c.A2 = 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)(0x20)), c.A2, 0x0);
            // S5 stays 1 for the rest of the walk. loc_8010D390 compares bytes with it and stores
            // it, and nothing else in the loop writes S5.
            c.S5 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(21, 0, unchecked((ushort)(0x1)), c.S5, 0x0);
            c.RA = 0x8010D298;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800EA0B0(c, m);
            // Main walk. Each pass fetches one entry, runs the handler chosen by its tag and, if
            // the handler left a nonzero key in S3, transforms the vector and runs the S6 routine.
            // The only exit is func_8010D110 returning a negative value.
            while (true) {
                ExecutionTrace.Block(0x8010D298);
                // Polling at every loop head lets pending guest interrupts be serviced even while
                // a long walk keeps control inside this method.
                Interrupts.Poll(c, m);
                uint temp_sp_10;
                temp_sp_10 = c.SP;
                // func_8010D110 is given SP+0x48. The handlers then read the words there as
                // follows: 0x48 the record pointer, 0x4C an entry number for the GP+0x780 table,
                // 0x50/0x54/0x58 the running vector, 0x5C a shift reference, and 0x60 a word
                // forwarded as the fifth argument.
                c.A0 = c.SP + 0x48;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x48)), c.A0, temp_sp_10);
                c.RA = 0x8010D2A0;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010D110(c, m);
                // The test is signed, so only values with the top bit set end the walk. Zero and
                // positive returns both mean an entry is ready at SP+0x48.
                if ((int)c.V0 < 0) {
                    break;
                }
                uint temp_sp_11;
                temp_sp_11 = c.SP + 0x48;
                // The record's first byte is its tag. & 0xFF keeps 0..255, and the unsigned < 0xE
                // test then treats every tag from 14 to 255 as unknown.
                c.V0 = a.ReadU32(temp_sp_11);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_11, c.V0);
                c.V0 = a.ReadU8(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint temp_v0_12;
                temp_v0_12 = c.V0;
                c.V1 = c.V0 & 0xFF;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, unchecked((ushort)(0xFF)), c.V1, temp_v0_12);
                uint temp_v1_13;
                temp_v1_13 = c.V1;
                c.V0 = c.V1 < 0xE ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)(0xE)), c.V0, temp_v1_13);
                // Tags 14 and up skip the table and continue at loc_8010D788, after the else
                // block, which reports the tag and clears the key.
                if (c.V0 == 0) {
                    uint temp_v1_14;
                    temp_v1_14 = c.V1;
                    c.V0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_14);
                } else {
                    uint temp_v1_15;
                    temp_v1_15 = c.V1;
                    c.V0 = c.V1 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_15);
                    // Table lookup: 0x800E0000 + tag*4 − 0x1220 = 0x800DEDE0 + tag*4. Tag 3, for
                    // example, reads the word at 0x800DEDEC. That word is a guest code address and
                    // is matched against the handler labels below.
                    c.At = 0x800E0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint temp_at_16;
                    uint temp_v0_17;
                    temp_at_16 = c.At;
                    temp_v0_17 = c.V0;
                    c.At = temp_at_16 + temp_v0_17;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_16, temp_v0_17);
                    uint temp_at_18;
                    temp_at_18 = c.At - 0x1220;
                    c.V0 = a.ReadU32(temp_at_18);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_at_18, c.V0);
                    // Targets from loc_8010DC9C on lie in the code after the first return. A table
                    // word naming one of them moves control into that second dispatch loop, which
                    // ends at block_28 instead of block_15.
                    switch (c.V0) {
                        case 0x8010D2E0: goto loc_8010D2E0;
                        case 0x8010D334: goto loc_8010D334;
                        case 0x8010D390: goto loc_8010D390;
                        case 0x8010D418: goto loc_8010D418;
                        case 0x8010D4AC: goto loc_8010D4AC;
                        case 0x8010D594: goto loc_8010D594;
                        case 0x8010D5A8: goto loc_8010D5A8;
                        case 0x8010D608: goto loc_8010D608;
                        case 0x8010D664: goto loc_8010D664;
                        case 0x8010D6B8: goto loc_8010D6B8;
                        case 0x8010D780: goto loc_8010D780;
                        case 0x8010D788: goto loc_8010D788;
                        case 0x8010DC9C: goto loc_8010DC9C;
                        case 0x8010DCFC: goto loc_8010DCFC;
                        case 0x8010DDA0: goto loc_8010DDA0;
                        case 0x8010DE58: goto loc_8010DE58;
                        case 0x8010DE74: goto loc_8010DE74;
                        case 0x8010DF50: goto loc_8010DF50;
                        case 0x8010E05C: goto loc_8010E05C;
                        case 0x8010E0C0: goto loc_8010E0C0;
                        case 0x8010E11C: goto loc_8010E11C;
                        case 0x8010E17C: goto loc_8010E17C;
                    }
                    // A table word that matches none of the listed labels is run through
                    // Dispatcher.Call as a guest address, and this method returns right after that
                    // call.
                    Dispatcher.Call(c, m, c.V0);
                    return;
                // Handler: the key comes from the halfword at record+2. For each i below the count
                // byte at record+0x14, the word at record+0x18+4i goes to func_8010D064 with the
                // current context. Unlike the other list handlers, this one passes the record
                // pointer itself as the fifth argument.
                loc_8010D2E0:
                    uint temp_sp_19;
                    temp_sp_19 = c.SP + 0x48;
                    // S2 keeps the record for the whole handler because the count byte is reread
                    // from it after every call.
                    c.S2 = a.ReadU32(temp_sp_19);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_19, c.S2);
                    uint temp_s2_20;
                    temp_s2_20 = c.S2 + 0x2;
                    c.V0 = a.ReadU16(temp_s2_20);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_20, c.V0);
                    c.V1 = a.ReadU8(c.S2 + 0x14);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    c.S1 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    // The count is a byte, so the signed <= 0 test only catches 0. S3 is still set
                    // on that path, so the key reaches block_13 even when no pointer is visited.
                    if ((int)c.V1 <= 0) {
                        uint temp_v0_21;
                        temp_v0_21 = c.V0;
                        c.S3 = c.V0 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_21);
                        goto block_13;
                    }
                    uint temp_v0_22;
                    temp_v0_22 = c.V0;
                    c.S3 = c.V0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_22);
                    c.S0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
                    // S0 starts at the record and moves 4 bytes per pass. The count is reread
                    // after each call, so a callee that changes that byte changes how many
                    // pointers are visited.
                    while (true) {
                        ExecutionTrace.Block(0x8010D300);
                        Interrupts.Poll(c, m);
                        // The fifth-argument slot gets S2, the record pointer, instead of the
                        // SP+0x60 word the other list handlers forward.
                        a.WriteU32(c.SP + 0x10, c.S2);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x10, c.S2);
                        uint temp_s0_23;
                        temp_s0_23 = c.S0 + 0x18;
                        // Pass 0 reads the pointer at record+0x18 and pass 2 the one at
                        // record+0x20, because S0 advances 4 bytes per pass.
                        c.A0 = a.ReadU32(temp_s0_23);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_23, c.A0);
                        uint temp_sp_24;
                        temp_sp_24 = c.SP + 0x4C;
                        // A1 and A3 are reread from SP+0x4C and SP+0x5C before every call, so each
                        // child call gets the current entry's index and shift reference.
                        c.A1 = a.ReadU32(temp_sp_24);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_24, c.A1);
                        uint temp_sp_25;
                        temp_sp_25 = c.SP + 0x5C;
                        c.A3 = a.ReadU32(temp_sp_25);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_25, c.A3);
                        uint temp_sp_26;
                        temp_sp_26 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_26);
                        c.RA = 0x8010D318;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        // Rereading the count after the call is what makes the bound follow the
                        // record's current contents.
                        c.V0 = a.ReadU8(c.S2 + 0x14);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint temp_s1_27;
                        temp_s1_27 = c.S1;
                        c.S1 = c.S1 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x1)), c.S1, temp_s1_27);
                        uint temp_s1_28;
                        uint temp_v0_29;
                        temp_s1_28 = c.S1;
                        temp_v0_29 = c.V0;
                        // The loop runs while S1 < count, compared signed. With a count of 3, the
                        // calls use i = 0, 1, 2 and the loop leaves with S1 = 3.
                        c.V0 = (int)temp_s1_28 < (int)temp_v0_29 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, temp_s1_28, temp_v0_29);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s0_30;
                        temp_s0_30 = c.S0;
                        c.S0 = c.S0 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_30);
                    }
                    // The extra 4-byte step after the loop leaves S0 one slot past the last
                    // pointer visited. Control then goes to block_13 with the key in S3.
                    uint temp_s0_31;
                    temp_s0_31 = c.S0;
                    c.S0 = c.S0 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_31);
                    goto block_13;
                // Handler with a 32-bit count at record+0x10 and a list of record pointers
                // starting at record+0x14. Each pointer leads to another record, and the word at
                // offset 8 of that record is what func_8010D064 receives, one level of indirection
                // more than loc_8010D2E0.
                loc_8010D334:
                    uint temp_sp_32;
                    temp_sp_32 = c.SP + 0x48;
                    c.S2 = a.ReadU32(temp_sp_32);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_32, c.S2);
                    uint temp_s2_33;
                    temp_s2_33 = c.S2 + 0x2;
                    c.V0 = a.ReadU16(temp_s2_33);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_33, c.V0);
                    uint temp_s2_34;
                    temp_s2_34 = c.S2 + 0x10;
                    // The count is a full word compared signed, so 0xFFFFFFFF counts as −1 and
                    // skips the list, just as 0 does.
                    c.V1 = a.ReadU32(temp_s2_34);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_34, c.V1);
                    c.S1 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    // A zero or negative count skips the list but keeps the key, so block_13 still
                    // reports this record.
                    if ((int)c.V1 <= 0) {
                        uint temp_v0_35;
                        temp_v0_35 = c.V0;
                        c.S3 = c.V0 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_35);
                        goto block_13;
                    }
                    uint temp_v0_36;
                    temp_v0_36 = c.V0;
                    c.S3 = c.V0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_36);
                    c.S0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
                    while (true) {
                        ExecutionTrace.Block(0x8010D354);
                        Interrupts.Poll(c, m);
                        uint temp_sp_37;
                        temp_sp_37 = c.SP + 0x60;
                        // The fifth-argument slot is rewritten from SP+0x60 before each call, so
                        // every call sees that word regardless of what earlier calls left at
                        // SP+0x10.
                        c.V0 = a.ReadU32(temp_sp_37);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_37, c.V0);
                        uint temp_s0_38;
                        temp_s0_38 = c.S0 + 0x14;
                        // The pointer at S0+0x14 is followed, and its word at +8 becomes A0. Pass
                        // 1 reads the pointer at record+0x18.
                        c.V1 = a.ReadU32(temp_s0_38);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s0_38, c.V1);
                        a.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        uint temp_v1_39;
                        temp_v1_39 = c.V1 + 0x8;
                        c.A0 = a.ReadU32(temp_v1_39);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_v1_39, c.A0);
                        uint temp_sp_40;
                        temp_sp_40 = c.SP + 0x4C;
                        c.A1 = a.ReadU32(temp_sp_40);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_40, c.A1);
                        uint temp_sp_41;
                        temp_sp_41 = c.SP + 0x5C;
                        c.A3 = a.ReadU32(temp_sp_41);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_41, c.A3);
                        uint temp_sp_42;
                        temp_sp_42 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_42);
                        c.RA = 0x8010D374;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        uint temp_s2_43;
                        temp_s2_43 = c.S2 + 0x10;
                        // The bound is reread from record+0x10 after every call, mirroring the
                        // other list handlers.
                        c.V0 = a.ReadU32(temp_s2_43);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_43, c.V0);
                        uint temp_s1_44;
                        temp_s1_44 = c.S1;
                        c.S1 = c.S1 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x1)), c.S1, temp_s1_44);
                        uint temp_s1_45;
                        uint temp_v0_46;
                        temp_s1_45 = c.S1;
                        temp_v0_46 = c.V0;
                        c.V0 = (int)temp_s1_45 < (int)temp_v0_46 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, temp_s1_45, temp_v0_46);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s0_47;
                        temp_s0_47 = c.S0;
                        c.S0 = c.S0 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_47);
                    }
                    uint temp_s0_48;
                    temp_s0_48 = c.S0;
                    c.S0 = c.S0 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_48);
                    goto block_13;
                // Handler with flag bytes. If record+0xA equals 1, it stores 1 into record+0xD. If
                // record+0x12 equals 1, it calls func_8010C220 with the record. Then it passes
                // each word at record+0x20+4i, for i below the byte at record+0xB, to
                // func_8010D064.
                loc_8010D390:
                    uint temp_sp_49;
                    temp_sp_49 = c.SP + 0x48;
                    c.S0 = a.ReadU32(temp_sp_49);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_sp_49, c.S0);
                    uint temp_s0_50;
                    temp_s0_50 = c.S0 + 0x2;
                    c.V0 = a.ReadU16(temp_s0_50);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s0_50, c.V0);
                    // record+0xA is compared with S5, which holds 1 for the whole walk.
                    c.V1 = a.ReadU8(c.S0 + 0xA);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    // Both arms set the key in the same way. Only the equal arm writes record+0xD,
                    // so a value of 2 at record+0xA leaves that byte as it was.
                    if (c.V1 != c.S5) {
                        uint temp_v0_51;
                        temp_v0_51 = c.V0;
                        c.S3 = c.V0 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_51);
                    } else {
                        uint temp_v0_52;
                        temp_v0_52 = c.V0;
                        c.S3 = c.V0 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_52);
                        // The byte stored is the low 8 bits of S5, that is 1. The tracker is told
                        // the byte at record+0xD no longer holds a tracked value.
                        a.WriteU8(c.S0 + 0xD, unchecked((byte)c.S5));
                        if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.S0 + 0xD, c.S5);
                    }
                    // func_8010C220 runs before the count at record+0xB is read, so any change it
                    // makes to the record affects the list loop.
                    c.V0 = a.ReadU8(c.S0 + 0x12);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    if (c.V0 == c.S5) {
                        c.A0 = c.S0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                        c.RA = 0x8010D3C8;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010C220(c, m);
                    }
                    c.V0 = a.ReadU8(c.S0 + 0xB);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // A zero count ends the handler with S1 cleared and the key still in S3.
                    if ((int)c.V0 <= 0) {
                        c.S1 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                        goto block_13;
                    }
                    c.S1 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    // S2 walks the pointer list here because S0 must keep the record for rereading
                    // the count at record+0xB.
                    c.S2 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 16, c.S2);
                    while (true) {
                        ExecutionTrace.Block(0x8010D3DC);
                        Interrupts.Poll(c, m);
                        uint temp_sp_53;
                        temp_sp_53 = c.SP + 0x60;
                        c.V0 = a.ReadU32(temp_sp_53);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_53, c.V0);
                        a.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        uint temp_s2_54;
                        temp_s2_54 = c.S2 + 0x20;
                        // Pointers come from S2+0x20, so pass 0 uses record+0x20 and pass 1 uses
                        // record+0x24.
                        c.A0 = a.ReadU32(temp_s2_54);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s2_54, c.A0);
                        uint temp_sp_55;
                        temp_sp_55 = c.SP + 0x4C;
                        c.A1 = a.ReadU32(temp_sp_55);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_55, c.A1);
                        uint temp_sp_56;
                        temp_sp_56 = c.SP + 0x5C;
                        c.A3 = a.ReadU32(temp_sp_56);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_56, c.A3);
                        uint temp_sp_57;
                        temp_sp_57 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_57);
                        c.RA = 0x8010D3FC;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        c.V0 = a.ReadU8(c.S0 + 0xB);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint temp_s1_58;
                        temp_s1_58 = c.S1;
                        c.S1 = c.S1 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x1)), c.S1, temp_s1_58);
                        uint temp_s1_59;
                        uint temp_v0_60;
                        temp_s1_59 = c.S1;
                        temp_v0_60 = c.V0;
                        c.V0 = (int)temp_s1_59 < (int)temp_v0_60 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, temp_s1_59, temp_v0_60);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s2_61;
                        temp_s2_61 = c.S2;
                        c.S2 = c.S2 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(0x4)), c.S2, temp_s2_61);
                    }
                    uint temp_s2_62;
                    temp_s2_62 = c.S2;
                    c.S2 = c.S2 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 18, unchecked((short)(0x4)), c.S2, temp_s2_62);
                    goto block_13;
                // Handler that moves the running vector. The words at record+4, +8 and +0xC are
                // added in place to SP+0x50, +0x54 and +0x58 with 32-bit wrapping adds. Each
                // pointer at record+0x14+4i, for i below the byte at record+0x12, then goes to
                // func_8010D064 with the moved vector. Example: (100, 0, 50) plus (10, −20, 0)
                // gives (110, −20, 50).
                loc_8010D418:
                    uint temp_sp_63;
                    temp_sp_63 = c.SP + 0x48;
                    c.S2 = a.ReadU32(temp_sp_63);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_63, c.S2);
                    uint temp_sp_64;
                    temp_sp_64 = c.SP + 0x50;
                    c.V0 = a.ReadU32(temp_sp_64);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_64, c.V0);
                    // The key halfword goes into A0 and only reaches S3 after the three adds,
                    // because V0 and V1 are busy with the sums.
                    uint temp_s2_65;
                    temp_s2_65 = c.S2 + 0x2;
                    c.A0 = a.ReadU16(temp_s2_65);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(4, temp_s2_65, c.A0);
                    uint temp_s2_66;
                    temp_s2_66 = c.S2 + 0x4;
                    c.V1 = a.ReadU32(temp_s2_66);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_66, c.V1);
                    uint temp_v0_67;
                    uint temp_v1_68;
                    temp_v0_67 = c.V0;
                    temp_v1_68 = c.V1;
                    c.V0 = temp_v0_67 + temp_v1_68;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_67, temp_v1_68);
                    // Each sum is written back at once, so the func_8010D064 calls below pass
                    // SP+0x50 already holding the moved vector.
                    a.WriteU32(c.SP + 0x50, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
                    uint temp_sp_69;
                    temp_sp_69 = c.SP + 0x54;
                    c.V0 = a.ReadU32(temp_sp_69);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_69, c.V0);
                    uint temp_s2_70;
                    temp_s2_70 = c.S2 + 0x8;
                    c.V1 = a.ReadU32(temp_s2_70);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_70, c.V1);
                    uint temp_v0_71;
                    uint temp_v1_72;
                    temp_v0_71 = c.V0;
                    temp_v1_72 = c.V1;
                    c.V0 = temp_v0_71 + temp_v1_72;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_71, temp_v1_72);
                    a.WriteU32(c.SP + 0x54, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x54, c.V0);
                    uint temp_sp_73;
                    temp_sp_73 = c.SP + 0x58;
                    c.V0 = a.ReadU32(temp_sp_73);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_73, c.V0);
                    uint temp_s2_74;
                    temp_s2_74 = c.S2 + 0xC;
                    c.V1 = a.ReadU32(temp_s2_74);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_74, c.V1);
                    uint temp_v0_75;
                    uint temp_v1_76;
                    temp_v0_75 = c.V0;
                    temp_v1_76 = c.V1;
                    c.V0 = temp_v0_75 + temp_v1_76;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_75, temp_v1_76);
                    a.WriteU32(c.SP + 0x58, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
                    // The count byte sits at record+0x12, right before the pointer list at +0x14.
                    c.V0 = a.ReadU8(c.S2 + 0x12);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    c.S1 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    if ((int)c.V0 <= 0) {
                        uint temp_a0_77;
                        temp_a0_77 = c.A0;
                        c.S3 = c.A0 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 4, unchecked((ushort)(0xFFFF)), c.S3, temp_a0_77);
                        goto block_13;
                    }
                    uint temp_a0_78;
                    temp_a0_78 = c.A0;
                    c.S3 = c.A0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 4, unchecked((ushort)(0xFFFF)), c.S3, temp_a0_78);
                    c.S0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
                    while (true) {
                        ExecutionTrace.Block(0x8010D470);
                        Interrupts.Poll(c, m);
                        uint temp_sp_79;
                        temp_sp_79 = c.SP + 0x60;
                        c.V0 = a.ReadU32(temp_sp_79);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_79, c.V0);
                        a.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        uint temp_s0_80;
                        temp_s0_80 = c.S0 + 0x14;
                        // Pointers start at record+0x14, directly after the three offset words at
                        // +4..+0xC.
                        c.A0 = a.ReadU32(temp_s0_80);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_80, c.A0);
                        uint temp_sp_81;
                        temp_sp_81 = c.SP + 0x4C;
                        c.A1 = a.ReadU32(temp_sp_81);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_81, c.A1);
                        uint temp_sp_82;
                        temp_sp_82 = c.SP + 0x5C;
                        c.A3 = a.ReadU32(temp_sp_82);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_82, c.A3);
                        uint temp_sp_83;
                        temp_sp_83 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_83);
                        c.RA = 0x8010D490;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        c.V0 = a.ReadU8(c.S2 + 0x12);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint temp_s1_84;
                        temp_s1_84 = c.S1;
                        c.S1 = c.S1 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x1)), c.S1, temp_s1_84);
                        uint temp_s1_85;
                        uint temp_v0_86;
                        temp_s1_85 = c.S1;
                        temp_v0_86 = c.V0;
                        c.V0 = (int)temp_s1_85 < (int)temp_v0_86 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, temp_s1_85, temp_v0_86);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s0_87;
                        temp_s0_87 = c.S0;
                        c.S0 = c.S0 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_87);
                    }
                    uint temp_s0_88;
                    temp_s0_88 = c.S0;
                    c.S0 = c.S0 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_88);
                    goto block_13;
                // Handler that applies the record's transform. It adds record+0x18/+0x1C/+0x20 to
                // the vector, keeps a copy of the sum at SP+0x38..0x40, and runs ApplyMatrixLV
                // with the matrix at record+4, the copy as input and SP+0x50 as output. The
                // running vector is therefore replaced by the transformed sum.
                loc_8010D4AC:
                    uint temp_sp_89;
                    temp_sp_89 = c.SP + 0x48;
                    c.S2 = a.ReadU32(temp_sp_89);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_89, c.S2);
                    uint temp_sp_90;
                    temp_sp_90 = c.SP + 0x50;
                    // A3 and V1 carry the running x and y while V0 fetches each offset. The sums
                    // are written both to SP+0x50/0x54 and to SP+0x38/0x3C.
                    c.A3 = a.ReadU32(temp_sp_90);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_90, c.A3);
                    uint temp_s2_91;
                    temp_s2_91 = c.S2 + 0x2;
                    c.T1 = a.ReadU16(temp_s2_91);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(9, temp_s2_91, c.T1);
                    uint temp_s2_92;
                    temp_s2_92 = c.S2 + 0x18;
                    c.V0 = a.ReadU32(temp_s2_92);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_92, c.V0);
                    uint temp_sp_93;
                    temp_sp_93 = c.SP + 0x54;
                    c.V1 = a.ReadU32(temp_sp_93);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_sp_93, c.V1);
                    uint temp_a3_94;
                    uint temp_v0_95;
                    temp_a3_94 = c.A3;
                    temp_v0_95 = c.V0;
                    c.A3 = temp_a3_94 + temp_v0_95;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(7, 7, 2, c.A3, temp_a3_94, temp_v0_95);
                    a.WriteU32(c.SP + 0x50, c.A3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x50, c.A3);
                    uint temp_s2_96;
                    temp_s2_96 = c.S2 + 0x1C;
                    c.V0 = a.ReadU32(temp_s2_96);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s2_96, c.V0);
                    uint temp_v1_97;
                    uint temp_v0_98;
                    temp_v1_97 = c.V1;
                    temp_v0_98 = c.V0;
                    c.V1 = temp_v1_97 + temp_v0_98;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, temp_v1_97, temp_v0_98);
                    uint temp_sp_99;
                    temp_sp_99 = c.SP + 0x58;
                    c.V0 = a.ReadU32(temp_sp_99);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_99, c.V0);
                    uint temp_sp_100;
                    temp_sp_100 = c.SP;
                    // A1 = SP+0x38 and A2 = SP+0x50 are the input and output of the ApplyMatrixLV
                    // call. The stores just below fill SP+0x38..0x40 before the call reads them.
                    c.A1 = c.SP + 0x38;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x38)), c.A1, temp_sp_100);
                    uint temp_sp_101;
                    temp_sp_101 = c.SP;
                    c.A2 = c.SP + 0x50;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_101);
                    a.WriteU32(c.SP + 0x54, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x54, c.V1);
                    uint temp_s2_102;
                    temp_s2_102 = c.S2 + 0x20;
                    c.T0 = a.ReadU32(temp_s2_102);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(8, temp_s2_102, c.T0);
                    uint temp_s2_103;
                    temp_s2_103 = c.S2;
                    // S0 = record+4 is the matrix address. It is used as A0 for ApplyMatrixLV and
                    // again, after that call, as A0 for TransposeMatrix.
                    c.S0 = c.S2 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 18, unchecked((short)(0x4)), c.S0, temp_s2_103);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    uint temp_t1_104;
                    temp_t1_104 = c.T1;
                    c.S3 = c.T1 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 9, unchecked((ushort)(0xFFFF)), c.S3, temp_t1_104);
                    a.WriteU32(c.SP + 0x38, c.A3);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(7, c.SP + 0x38, c.A3);
                    a.WriteU32(c.SP + 0x3C, c.V1);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x3C, c.V1);
                    uint temp_v0_105;
                    uint temp_t0_106;
                    temp_v0_105 = c.V0;
                    temp_t0_106 = c.T0;
                    // The z sum goes to both SP+0x58 and SP+0x40, which completes the copy, so
                    // input and output start with equal values.
                    c.V0 = temp_v0_105 + temp_t0_106;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 8, c.V0, temp_v0_105, temp_t0_106);
                    a.WriteU32(c.SP + 0x58, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
                    a.WriteU32(c.SP + 0x40, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x40, c.V0);
                    c.RA = 0x8010D50C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // After this call, SP+0x50..0x58 hold the record's matrix applied to the moved
                    // vector. SP+0x38..0x40 keep the untransformed sum, which block_13 reads again
                    // for tag 5.
                    ApplyMatrixLV(c, m);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    uint temp_sp_107;
                    temp_sp_107 = c.SP;
                    c.S0 = c.SP + 0x98;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 29, unchecked((short)(0x98)), c.S0, temp_sp_107);
                    c.A1 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    c.RA = 0x8010D51C;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // TransposeMatrix writes the transposed record matrix into the 32-byte area at
                    // SP+0x98. S0 holds that address for the MulRotMatrix0 call.
                    TransposeMatrix(c, m);
                    uint temp_sp_108;
                    temp_sp_108 = c.SP + 0x4C;
                    // The entry address is GP[0x780] + index*32, formed as index << 5. With index
                    // 2 and a table at T, the entry used is at T+0x40.
                    c.A0 = a.ReadU32(temp_sp_108);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_108, c.A0);
                    uint temp_gp_109;
                    temp_gp_109 = c.GP + 0x780;
                    c.V0 = a.ReadU32(temp_gp_109);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_gp_109, c.V0);
                    uint temp_a0_110;
                    temp_a0_110 = c.A0;
                    c.A0 = c.A0 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, temp_a0_110);
                    uint temp_v0_111;
                    uint temp_a0_112;
                    temp_v0_111 = c.V0;
                    temp_a0_112 = c.A0;
                    c.A0 = temp_v0_111 + temp_a0_112;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, temp_v0_111, temp_a0_112);
                    c.RA = 0x8010D530;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // SetRotMatrix receives the entry picked by the current entry's index word.
                    // The next call combines the transposed record matrix with a second entry.
                    SetRotMatrix(c, m);
                    // MulRotMatrix0 gets the transposed matrix in A0 and, in A1, the table entry
                    // chosen by the word at GP+0x77C, using the same 32-byte stride.
                    uint temp_gp_113;
                    temp_gp_113 = c.GP + 0x77C;
                    c.A1 = a.ReadU32(temp_gp_113);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_gp_113, c.A1);
                    uint temp_gp_114;
                    temp_gp_114 = c.GP + 0x780;
                    c.V0 = a.ReadU32(temp_gp_114);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_gp_114, c.V0);
                    c.A0 = c.S0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                    uint temp_a1_115;
                    temp_a1_115 = c.A1;
                    c.A1 = c.A1 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 5, c.A1, temp_a1_115);
                    uint temp_v0_116;
                    uint temp_a1_117;
                    temp_v0_116 = c.V0;
                    temp_a1_117 = c.A1;
                    c.A1 = temp_v0_116 + temp_a1_117;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(5, 2, 5, c.A1, temp_v0_116, temp_a1_117);
                    c.RA = 0x8010D548;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    MulRotMatrix0(c, m);
                    // Child pointers start at record+0x28 and the count byte is at record+0x26.
                    // The children receive GP+0x77C's word as their index instead of SP+0x4C, so
                    // they use the entry MulRotMatrix0 was given.
                    c.V0 = a.ReadU8(c.S2 + 0x26);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    if ((int)c.V0 <= 0) {
                        c.S0 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                        goto block_13;
                    }
                    c.S0 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                    // S1 walks the pointers while S2 keeps the record for rereading the count at
                    // +0x26.
                    c.S1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
                    while (true) {
                        ExecutionTrace.Block(0x8010D55C);
                        Interrupts.Poll(c, m);
                        uint temp_sp_118;
                        temp_sp_118 = c.SP + 0x60;
                        c.V0 = a.ReadU32(temp_sp_118);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_118, c.V0);
                        uint temp_gp_119;
                        temp_gp_119 = c.GP + 0x77C;
                        // The index is reread from GP+0x77C before every call, so a change to that
                        // word during the loop reaches later siblings.
                        c.A1 = a.ReadU32(temp_gp_119);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_gp_119, c.A1);
                        a.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        uint temp_s1_120;
                        temp_s1_120 = c.S1 + 0x28;
                        c.A0 = a.ReadU32(temp_s1_120);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s1_120, c.A0);
                        uint temp_sp_121;
                        temp_sp_121 = c.SP + 0x5C;
                        c.A3 = a.ReadU32(temp_sp_121);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_121, c.A3);
                        uint temp_sp_122;
                        temp_sp_122 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_122);
                        c.RA = 0x8010D578;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        c.V0 = a.ReadU8(c.S2 + 0x26);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint temp_s0_123;
                        temp_s0_123 = c.S0;
                        c.S0 = c.S0 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x1)), c.S0, temp_s0_123);
                        uint temp_s0_124;
                        uint temp_v0_125;
                        temp_s0_124 = c.S0;
                        temp_v0_125 = c.V0;
                        c.V0 = (int)temp_s0_124 < (int)temp_v0_125 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, temp_s0_124, temp_v0_125);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s1_126;
                        temp_s1_126 = c.S1;
                        c.S1 = c.S1 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_126);
                    }
                    uint temp_s1_127;
                    temp_s1_127 = c.S1;
                    c.S1 = c.S1 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_127);
                    goto block_13;
                // Handler that only sets the key from record+2. The vector and lists are left
                // alone, so block_13 reports the vector as it stands.
                loc_8010D594:
                    uint temp_sp_128;
                    temp_sp_128 = c.SP + 0x48;
                    c.V0 = a.ReadU32(temp_sp_128);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_128, c.V0);
                    uint temp_v0_129;
                    temp_v0_129 = c.V0 + 0x2;
                    c.V0 = a.ReadU16(temp_v0_129);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_v0_129, c.V0);
                    uint temp_v0_130;
                    temp_v0_130 = c.V0;
                    c.S3 = c.V0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_130);
                    goto block_13;
                // Handler that sets the key and, only when the key equals 0x191, adds the words at
                // record+0x50, +0x54 and +0x58 to the running vector before block_13 uses it. Any
                // other key leaves the vector unchanged.
                loc_8010D5A8:
                    uint temp_sp_131;
                    temp_sp_131 = c.SP + 0x48;
                    c.A0 = a.ReadU32(temp_sp_131);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_131, c.A0);
                    uint temp_a0_132;
                    temp_a0_132 = c.A0 + 0x2;
                    c.V0 = a.ReadU16(temp_a0_132);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_a0_132, c.V0);
                    uint temp_v0_133;
                    temp_v0_133 = c.V0;
                    c.S3 = c.V0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_133);
                    // S3 already holds the masked key, so this is an exact 16-bit match against
                    // 0x191.
                    c.V0 = 0x191;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)(0x191)), c.V0, 0x0);
                    if (c.S3 != c.V0) {
                        goto block_13;
                    }
                    uint temp_sp_134;
                    temp_sp_134 = c.SP + 0x50;
                    // A0 still holds the record pointer from the first load, so the three offsets
                    // are read straight from record+0x50..0x58.
                    c.V0 = a.ReadU32(temp_sp_134);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_134, c.V0);
                    uint temp_a0_135;
                    temp_a0_135 = c.A0 + 0x50;
                    c.V1 = a.ReadU32(temp_a0_135);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a0_135, c.V1);
                    uint temp_v0_136;
                    uint temp_v1_137;
                    temp_v0_136 = c.V0;
                    temp_v1_137 = c.V1;
                    c.V0 = temp_v0_136 + temp_v1_137;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_136, temp_v1_137);
                    a.WriteU32(c.SP + 0x50, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
                    uint temp_sp_138;
                    temp_sp_138 = c.SP + 0x54;
                    c.V0 = a.ReadU32(temp_sp_138);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_138, c.V0);
                    uint temp_a0_139;
                    temp_a0_139 = c.A0 + 0x54;
                    c.V1 = a.ReadU32(temp_a0_139);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a0_139, c.V1);
                    uint temp_v0_140;
                    uint temp_v1_141;
                    temp_v0_140 = c.V0;
                    temp_v1_141 = c.V1;
                    c.V0 = temp_v0_140 + temp_v1_141;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_140, temp_v1_141);
                    a.WriteU32(c.SP + 0x54, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x54, c.V0);
                    uint temp_sp_142;
                    temp_sp_142 = c.SP + 0x58;
                    c.V0 = a.ReadU32(temp_sp_142);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_142, c.V0);
                    uint temp_a0_143;
                    temp_a0_143 = c.A0 + 0x58;
                    c.V1 = a.ReadU32(temp_a0_143);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a0_143, c.V1);
                    uint temp_v0_144;
                    uint temp_v1_145;
                    temp_v0_144 = c.V0;
                    temp_v1_145 = c.V1;
                    c.V0 = temp_v0_144 + temp_v1_145;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, temp_v0_144, temp_v1_145);
                    a.WriteU32(c.SP + 0x58, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x58, c.V0);
                    goto block_13;
                // List handler with its count byte at record+6 and its pointers from record+0x10.
                // Each call forwards the SP+0x60 word as the fifth argument, like loc_8010D418.
                loc_8010D608:
                    uint temp_sp_146;
                    temp_sp_146 = c.SP + 0x48;
                    c.S2 = a.ReadU32(temp_sp_146);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_146, c.S2);
                    uint temp_s2_147;
                    temp_s2_147 = c.S2 + 0x2;
                    c.V0 = a.ReadU16(temp_s2_147);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_147, c.V0);
                    // A zero count byte skips the list with the key kept.
                    c.V1 = a.ReadU8(c.S2 + 0x6);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    c.S1 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                    if ((int)c.V1 <= 0) {
                        uint temp_v0_148;
                        temp_v0_148 = c.V0;
                        c.S3 = c.V0 & 0xFFFF;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_148);
                        goto block_13;
                    }
                    uint temp_v0_149;
                    temp_v0_149 = c.V0;
                    c.S3 = c.V0 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 2, unchecked((ushort)(0xFFFF)), c.S3, temp_v0_149);
                    // S0 starts at the record, so pass i reads the pointer at record+0x10+4i.
                    c.S0 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 18, c.S0);
                    while (true) {
                        ExecutionTrace.Block(0x8010D628);
                        Interrupts.Poll(c, m);
                        uint temp_sp_150;
                        temp_sp_150 = c.SP + 0x60;
                        c.V0 = a.ReadU32(temp_sp_150);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_150, c.V0);
                        a.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        uint temp_s0_151;
                        temp_s0_151 = c.S0 + 0x10;
                        c.A0 = a.ReadU32(temp_s0_151);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_151, c.A0);
                        uint temp_sp_152;
                        temp_sp_152 = c.SP + 0x4C;
                        c.A1 = a.ReadU32(temp_sp_152);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_152, c.A1);
                        uint temp_sp_153;
                        temp_sp_153 = c.SP + 0x5C;
                        c.A3 = a.ReadU32(temp_sp_153);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_153, c.A3);
                        uint temp_sp_154;
                        temp_sp_154 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_154);
                        c.RA = 0x8010D648;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        // The count at record+6 is reread after every call.
                        c.V0 = a.ReadU8(c.S2 + 0x6);
                        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        uint temp_s1_155;
                        temp_s1_155 = c.S1;
                        c.S1 = c.S1 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x1)), c.S1, temp_s1_155);
                        uint temp_s1_156;
                        uint temp_v0_157;
                        temp_s1_156 = c.S1;
                        temp_v0_157 = c.V0;
                        c.V0 = (int)temp_s1_156 < (int)temp_v0_157 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 2, c.V0, temp_s1_156, temp_v0_157);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s0_158;
                        temp_s0_158 = c.S0;
                        c.S0 = c.S0 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_158);
                    }
                    uint temp_s0_159;
                    temp_s0_159 = c.S0;
                    c.S0 = c.S0 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_159);
                    goto block_13;
                // Handler with exactly two child pointers, the words at record+8 and record+0xC.
                // Each is passed to func_8010D064 with the same context, in that order.
                loc_8010D664:
                    uint temp_sp_160;
                    temp_sp_160 = c.SP + 0x48;
                    c.S0 = a.ReadU32(temp_sp_160);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_sp_160, c.S0);
                    uint temp_sp_161;
                    temp_sp_161 = c.SP + 0x60;
                    c.V0 = a.ReadU32(temp_sp_161);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_161, c.V0);
                    uint temp_s0_162;
                    temp_s0_162 = c.S0 + 0x2;
                    c.V1 = a.ReadU16(temp_s0_162);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_s0_162, c.V1);
                    a.WriteU32(c.SP + 0x10, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                    uint temp_s0_163;
                    temp_s0_163 = c.S0 + 0x8;
                    c.A0 = a.ReadU32(temp_s0_163);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_163, c.A0);
                    uint temp_sp_164;
                    temp_sp_164 = c.SP + 0x4C;
                    c.A1 = a.ReadU32(temp_sp_164);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_164, c.A1);
                    uint temp_sp_165;
                    temp_sp_165 = c.SP + 0x5C;
                    c.A3 = a.ReadU32(temp_sp_165);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_165, c.A3);
                    uint temp_sp_166;
                    temp_sp_166 = c.SP;
                    // S1 keeps SP+0x50, so the second call gets the vector address without
                    // recomputing it.
                    c.S1 = c.SP + 0x50;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, unchecked((short)(0x50)), c.S1, temp_sp_166);
                    c.A2 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                    uint temp_v1_167;
                    temp_v1_167 = c.V1;
                    c.S3 = c.V1 & 0xFFFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(19, 3, unchecked((ushort)(0xFFFF)), c.S3, temp_v1_167);
                    c.RA = 0x8010D690;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010D064(c, m);
                    uint temp_sp_168;
                    temp_sp_168 = c.SP + 0x60;
                    c.V0 = a.ReadU32(temp_sp_168);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_168, c.V0);
                    // SP+0x10 is written again so the second call sees the SP+0x60 word there,
                    // whatever the first call left in that slot.
                    a.WriteU32(c.SP + 0x10, c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                    uint temp_s0_169;
                    temp_s0_169 = c.S0 + 0xC;
                    c.A0 = a.ReadU32(temp_s0_169);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_169, c.A0);
                    uint temp_sp_170;
                    temp_sp_170 = c.SP + 0x4C;
                    c.A1 = a.ReadU32(temp_sp_170);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_170, c.A1);
                    uint temp_sp_171;
                    temp_sp_171 = c.SP + 0x5C;
                    c.A3 = a.ReadU32(temp_sp_171);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_171, c.A3);
                    c.A2 = c.S1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                    c.RA = 0x8010D6B0;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8010D064(c, m);
                    goto block_13;
                // Handler that rescales the running vector to the record's reference. diff =
                // SP+0x5C word − halfword at record+4. A negative diff shifts each component left
                // by −diff, a positive diff shifts right arithmetically by diff, and zero leaves
                // it alone. Example: 12 against 14 gives −2, so x = 0x100 becomes 0x400; 12
                // against 10 gives 2, so 0x100 becomes 0x40.
                loc_8010D6B8:
                    uint temp_sp_172;
                    temp_sp_172 = c.SP + 0x48;
                    c.S2 = a.ReadU32(temp_sp_172);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_172, c.S2);
                    uint temp_sp_173;
                    temp_sp_173 = c.SP + 0x5C;
                    c.V0 = a.ReadU32(temp_sp_173);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_173, c.V0);
                    uint temp_s2_174;
                    temp_s2_174 = c.S2 + 0x4;
                    // V0 is the entry's reference from SP+0x5C, and the halfword at record+4 is
                    // this record's own reference.
                    c.V1 = a.ReadU16(temp_s2_174);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_s2_174, c.V1);
                    uint temp_v0_175;
                    uint temp_v1_176;
                    temp_v0_175 = c.V0;
                    temp_v1_176 = c.V1;
                    c.A2 = temp_v0_175 - temp_v1_176;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 2, 3, c.A2, temp_v0_175, temp_v1_176);
                    // Both arms set S3 to 0, so this entry never reaches the transform and
                    // callback in block_13. The else arm handles diff < 0.
                    if ((int)c.A2 >= 0) {
                        c.S3 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    } else {
                        c.S3 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                        uint temp_sp_177;
                        temp_sp_177 = c.SP + 0x50;
                        // The three components are loaded once, shifted in registers and stored
                        // back together.
                        c.V0 = a.ReadU32(temp_sp_177);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_177, c.V0);
                        uint temp_sp_178;
                        temp_sp_178 = c.SP + 0x54;
                        c.A0 = a.ReadU32(temp_sp_178);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_178, c.A0);
                        uint temp_sp_179;
                        temp_sp_179 = c.SP + 0x58;
                        c.A1 = a.ReadU32(temp_sp_179);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_179, c.A1);
                        // V1 ends up holding the magnitude of diff. For a diff of −2 it becomes 2
                        // after the negation.
                        if ((int)c.A2 >= 0) {
                            c.V1 = c.A2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
                        } else {
                            c.V1 = c.A2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
                            uint temp_v1_180;
                            temp_v1_180 = c.V1;
                            c.V1 = 0u - temp_v1_180;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0x0, temp_v1_180);
                        }
                        uint temp_v1_181;
                        uint temp_v0_182;
                        temp_v1_181 = c.V1;
                        temp_v0_182 = c.V0;
                        // The shift count is masked to 5 bits, the same rule C# applies to uint
                        // shifts, so a magnitude of 33 shifts by 1.
                        c.V0 = temp_v0_182 << ((int)temp_v1_181 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)temp_v1_181 & 31, c.V0, temp_v0_182);
                        uint temp_v1_183;
                        uint temp_a0_184;
                        temp_v1_183 = c.V1;
                        temp_a0_184 = c.A0;
                        c.A0 = temp_a0_184 << ((int)temp_v1_183 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)temp_v1_183 & 31, c.A0, temp_a0_184);
                        uint temp_v1_185;
                        uint temp_a1_186;
                        temp_v1_185 = c.V1;
                        temp_a1_186 = c.A1;
                        c.A1 = temp_a1_186 << ((int)temp_v1_185 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)temp_v1_185 & 31, c.A1, temp_a1_186);
                        // The shifted values overwrite the running vector at SP+0x50..0x58, so the
                        // func_8010D064 calls below receive the rescaled vector.
                        a.WriteU32(c.SP + 0x50, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
                        a.WriteU32(c.SP + 0x54, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x54, c.A0);
                        a.WriteU32(c.SP + 0x58, c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x58, c.A1);
                        // Jumps past the right-shift test straight to the child list.
                        goto block_10;
                    }
                    // Reached only when diff >= 0. A zero diff skips both shifts and leaves
                    // SP+0x50..0x58 unchanged.
                    if ((int)c.A2 > 0) {
                        uint temp_sp_187;
                        temp_sp_187 = c.SP + 0x50;
                        c.V0 = a.ReadU32(temp_sp_187);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_187, c.V0);
                        uint temp_sp_188;
                        temp_sp_188 = c.SP + 0x54;
                        c.V1 = a.ReadU32(temp_sp_188);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_sp_188, c.V1);
                        uint temp_sp_189;
                        temp_sp_189 = c.SP + 0x58;
                        c.A0 = a.ReadU32(temp_sp_189);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_189, c.A0);
                        uint temp_a2_190;
                        uint temp_v0_191;
                        temp_a2_190 = c.A2;
                        temp_v0_191 = c.V0;
                        // Casting to int before >> gives an arithmetic shift, so negative
                        // components stay negative: −0x100 >> 2 = −0x40.
                        c.V0 = (uint)((int)temp_v0_191 >> ((int)temp_a2_190 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)temp_a2_190 & 31, c.V0, temp_v0_191);
                        uint temp_a2_192;
                        uint temp_v1_193;
                        temp_a2_192 = c.A2;
                        temp_v1_193 = c.V1;
                        c.V1 = (uint)((int)temp_v1_193 >> ((int)temp_a2_192 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)temp_a2_192 & 31, c.V1, temp_v1_193);
                        uint temp_a2_194;
                        uint temp_a0_195;
                        temp_a2_194 = c.A2;
                        temp_a0_195 = c.A0;
                        c.A0 = (uint)((int)temp_a0_195 >> ((int)temp_a2_194 & 31));
                        if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)temp_a2_194 & 31, c.A0, temp_a0_195);
                        a.WriteU32(c.SP + 0x50, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x50, c.V0);
                        a.WriteU32(c.SP + 0x54, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x54, c.V1);
                        a.WriteU32(c.SP + 0x58, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x58, c.A0);
                    }
                // Children of the rescaling record. The count is the halfword at record+6,
                // pointers start at record+8, and a zero count skips the list.
                block_10:
                    uint temp_s2_196;
                    temp_s2_196 = c.S2 + 0x6;
                    c.V0 = a.ReadU16(temp_s2_196);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_196, c.V0);
                    if ((int)c.V0 <= 0) {
                        c.S0 = 0x0;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                        goto block_13;
                    }
                    c.S0 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                    c.S1 = c.S2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
                    while (true) {
                        ExecutionTrace.Block(0x8010D748);
                        Interrupts.Poll(c, m);
                        uint temp_sp_197;
                        temp_sp_197 = c.SP + 0x60;
                        c.V0 = a.ReadU32(temp_sp_197);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_197, c.V0);
                        uint temp_s2_198;
                        temp_s2_198 = c.S2 + 0x4;
                        // A3 is reread from record+4 on every pass instead of being taken from
                        // SP+0x5C. Children are therefore measured against this record's
                        // reference, the one the vector was just rescaled to.
                        c.A3 = a.ReadU16(temp_s2_198);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_s2_198, c.A3);
                        a.WriteU32(c.SP + 0x10, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                        uint temp_s1_199;
                        temp_s1_199 = c.S1 + 0x8;
                        // Pass i reads the pointer at record+8+4i through S1.
                        c.A0 = a.ReadU32(temp_s1_199);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s1_199, c.A0);
                        uint temp_sp_200;
                        temp_sp_200 = c.SP + 0x4C;
                        c.A1 = a.ReadU32(temp_sp_200);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_200, c.A1);
                        uint temp_sp_201;
                        temp_sp_201 = c.SP;
                        c.A2 = c.SP + 0x50;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x50)), c.A2, temp_sp_201);
                        c.RA = 0x8010D764;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D064(c, m);
                        uint temp_s2_202;
                        temp_s2_202 = c.S2 + 0x6;
                        // The count halfword is reread after each call.
                        c.V0 = a.ReadU16(temp_s2_202);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_202, c.V0);
                        uint temp_s0_203;
                        temp_s0_203 = c.S0;
                        c.S0 = c.S0 + 0x1;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x1)), c.S0, temp_s0_203);
                        uint temp_s0_204;
                        uint temp_v0_205;
                        temp_s0_204 = c.S0;
                        temp_v0_205 = c.V0;
                        c.V0 = (int)temp_s0_204 < (int)temp_v0_205 ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, temp_s0_204, temp_v0_205);
                        if (c.V0 == 0) {
                            break;
                        }
                        uint temp_s1_206;
                        temp_s1_206 = c.S1;
                        c.S1 = c.S1 + 0x4;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_206);
                    }
                    uint temp_s1_207;
                    temp_s1_207 = c.S1;
                    c.S1 = c.S1 + 0x4;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_207);
                    goto block_13;
                // Handler that only clears the key, so the entry is consumed with no callback.
                loc_8010D780:
                    c.S3 = 0x0;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                    goto block_13;
                }
            // Unknown-tag path, reached for tags 14 and above or for a table slot pointing here.
            // func_800E2664 is called with 0x800E0000 − 0x1240 = 0x800DEDC0 in A0 and the tag in
            // A1.
            loc_8010D788:
                uint temp_sp_208;
                temp_sp_208 = c.SP + 0x48;
                c.V0 = a.ReadU32(temp_sp_208);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_208, c.V0);
                c.A1 = a.ReadU8(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
                c.A0 = 0x800E0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint temp_a0_209;
                temp_a0_209 = c.A0;
                c.A0 -= 0x1240;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(0xEDC0)), c.A0, temp_a0_209);
                // Clearing S3 makes block_13 skip the transform and callback, so the walk simply
                // moves on to the next entry.
                c.S3 = 0x0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 0, c.S3);
                c.RA = 0x8010D7A4;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
            // Shared tail of every handler in the first loop. A zero key ends the pass. Otherwise
            // the vector at SP+0x50 is rescaled against S4 (the second argument) into
            // SP+0x18..0x20, using the same left/right shift rule as loc_8010D6B8, and the running
            // vector itself is not changed here.
            block_13:
                if (c.S3 != 0) {
                    uint temp_sp_210;
                    temp_sp_210 = c.SP + 0x5C;
                    c.V0 = a.ReadU32(temp_sp_210);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_210, c.V0);
                    uint temp_v0_211;
                    uint temp_s4_212;
                    temp_v0_211 = c.V0;
                    temp_s4_212 = c.S4;
                    // diff = SP+0x5C word − S4. For example, a reference of 8 with S4 = 10 gives
                    // −2, so each component is shifted left by 2 into the copy.
                    c.A2 = temp_v0_211 - temp_s4_212;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(6, 2, 20, c.A2, temp_v0_211, temp_s4_212);
                    if ((int)c.A2 < 0) {
                        uint temp_sp_213;
                        temp_sp_213 = c.SP + 0x50;
                        // Left-shift branch: the components are read from SP+0x50..0x58 into V0,
                        // A0 and A1.
                        c.V0 = a.ReadU32(temp_sp_213);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_213, c.V0);
                        uint temp_sp_214;
                        temp_sp_214 = c.SP + 0x54;
                        c.A0 = a.ReadU32(temp_sp_214);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_214, c.A0);
                        uint temp_sp_215;
                        temp_sp_215 = c.SP + 0x58;
                        c.A1 = a.ReadU32(temp_sp_215);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_215, c.A1);
                        // Inside this branch diff is negative, so V1 becomes −diff after the
                        // negation.
                        if ((int)c.A2 >= 0) {
                            c.V1 = c.A2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
                        } else {
                            c.V1 = c.A2;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
                            uint temp_v1_216;
                            temp_v1_216 = c.V1;
                            c.V1 = 0u - temp_v1_216;
                            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0x0, temp_v1_216);
                        }
                        uint temp_v1_217;
                        uint temp_v0_218;
                        temp_v1_217 = c.V1;
                        temp_v0_218 = c.V0;
                        c.V0 = temp_v0_218 << ((int)temp_v1_217 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)temp_v1_217 & 31, c.V0, temp_v0_218);
                        uint temp_v1_219;
                        uint temp_a0_220;
                        temp_v1_219 = c.V1;
                        temp_a0_220 = c.A0;
                        c.A0 = temp_a0_220 << ((int)temp_v1_219 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)temp_v1_219 & 31, c.A0, temp_a0_220);
                        uint temp_v1_221;
                        uint temp_a1_222;
                        temp_v1_221 = c.V1;
                        temp_a1_222 = c.A1;
                        c.A1 = temp_a1_222 << ((int)temp_v1_221 & 31);
                        if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)temp_v1_221 & 31, c.A1, temp_a1_222);
                        // Results go to SP+0x18..0x20, a separate buffer, leaving SP+0x50..0x58 as
                        // the handler left them.
                        a.WriteU32(c.SP + 0x18, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
                        a.WriteU32(c.SP + 0x1C, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x1C, c.A0);
                        a.WriteU32(c.SP + 0x20, c.A1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x20, c.A1);
                    } else {
                        // diff > 0 shifts right arithmetically. diff == 0 copies the vector
                        // unchanged.
                        if ((int)c.A2 > 0) {
                            uint temp_sp_223;
                            temp_sp_223 = c.SP + 0x50;
                            c.V0 = a.ReadU32(temp_sp_223);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_223, c.V0);
                            uint temp_sp_224;
                            temp_sp_224 = c.SP + 0x54;
                            c.V1 = a.ReadU32(temp_sp_224);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_sp_224, c.V1);
                            uint temp_sp_225;
                            temp_sp_225 = c.SP + 0x58;
                            c.A0 = a.ReadU32(temp_sp_225);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_225, c.A0);
                            uint temp_a2_226;
                            uint temp_v0_227;
                            temp_a2_226 = c.A2;
                            temp_v0_227 = c.V0;
                            c.V0 = (uint)((int)temp_v0_227 >> ((int)temp_a2_226 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)temp_a2_226 & 31, c.V0, temp_v0_227);
                            uint temp_a2_228;
                            uint temp_v1_229;
                            temp_a2_228 = c.A2;
                            temp_v1_229 = c.V1;
                            c.V1 = (uint)((int)temp_v1_229 >> ((int)temp_a2_228 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)temp_a2_228 & 31, c.V1, temp_v1_229);
                            uint temp_a2_230;
                            uint temp_a0_231;
                            temp_a2_230 = c.A2;
                            temp_a0_231 = c.A0;
                            c.A0 = (uint)((int)temp_a0_231 >> ((int)temp_a2_230 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)temp_a2_230 & 31, c.A0, temp_a0_231);
                        } else {
                            uint temp_sp_232;
                            temp_sp_232 = c.SP + 0x50;
                            c.V0 = a.ReadU32(temp_sp_232);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_232, c.V0);
                            uint temp_sp_233;
                            temp_sp_233 = c.SP + 0x54;
                            c.V1 = a.ReadU32(temp_sp_233);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_sp_233, c.V1);
                            uint temp_sp_234;
                            temp_sp_234 = c.SP + 0x58;
                            c.A0 = a.ReadU32(temp_sp_234);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_234, c.A0);
                        }
                        // The right-shift branch and the zero-diff branch both store V0, V1 and A0
                        // into SP+0x18..0x20.
                        a.WriteU32(c.SP + 0x18, c.V0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x18, c.V0);
                        a.WriteU32(c.SP + 0x1C, c.V1);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x1C, c.V1);
                        a.WriteU32(c.SP + 0x20, c.A0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x20, c.A0);
                    }
                    // Tag 5 gets a second rescale. The copy at SP+0x38..0x40 (written in this
                    // method only by loc_8010D4AC) is shifted in place by the same diff and
                    // becomes the vector passed to ApplyMatrixLV. Every other tag passes SP+0x18.
                    uint temp_sp_235;
                    temp_sp_235 = c.SP + 0x48;
                    c.V0 = a.ReadU32(temp_sp_235);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_235, c.V0);
                    c.V0 = a.ReadU8(c.V0);
                    if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    // The tag is reread from the current record, since no register carries it
                    // across the handler.
                    c.V1 = 0x5;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)(0x5)), c.V1, 0x0);
                    uint temp_v0_236;
                    temp_v0_236 = c.V0;
                    c.V0 = c.V0 & 0xFF;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0xFF)), c.V0, temp_v0_236);
                    // A1 = SP+0x18 is the default input vector. Only the tag-5 branch switches A1
                    // to SP+0x38 before block_14.
                    if (c.V0 != c.V1) {
                        uint temp_sp_237;
                        temp_sp_237 = c.SP;
                        c.A1 = c.SP + 0x18;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x18)), c.A1, temp_sp_237);
                    } else {
                        uint temp_sp_238;
                        temp_sp_238 = c.SP;
                        c.A1 = c.SP + 0x18;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x18)), c.A1, temp_sp_238);
                        // A2 still holds diff from the subtraction at the top of block_13, so both
                        // vectors are adjusted by the same amount.
                        if ((int)c.A2 < 0) {
                            uint temp_sp_239;
                            temp_sp_239 = c.SP + 0x38;
                            c.V0 = a.ReadU32(temp_sp_239);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_239, c.V0);
                            uint temp_sp_240;
                            temp_sp_240 = c.SP + 0x3C;
                            c.A0 = a.ReadU32(temp_sp_240);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_240, c.A0);
                            uint temp_sp_241;
                            temp_sp_241 = c.SP + 0x40;
                            c.A1 = a.ReadU32(temp_sp_241);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_241, c.A1);
                            if ((int)c.A2 >= 0) {
                                c.V1 = c.A2;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
                            } else {
                                c.V1 = c.A2;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 6, c.V1);
                                uint temp_v1_242;
                                temp_v1_242 = c.V1;
                                c.V1 = 0u - temp_v1_242;
                                if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0x0, temp_v1_242);
                            }
                            uint temp_v1_243;
                            uint temp_v0_244;
                            temp_v1_243 = c.V1;
                            temp_v0_244 = c.V0;
                            c.V0 = temp_v0_244 << ((int)temp_v1_243 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)temp_v1_243 & 31, c.V0, temp_v0_244);
                            uint temp_v1_245;
                            uint temp_a0_246;
                            temp_v1_245 = c.V1;
                            temp_a0_246 = c.A0;
                            c.A0 = temp_a0_246 << ((int)temp_v1_245 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, (int)temp_v1_245 & 31, c.A0, temp_a0_246);
                            uint temp_v1_247;
                            uint temp_a1_248;
                            temp_v1_247 = c.V1;
                            temp_a1_248 = c.A1;
                            c.A1 = temp_a1_248 << ((int)temp_v1_247 & 31);
                            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, (int)temp_v1_247 & 31, c.A1, temp_a1_248);
                            // The left-shifted tag-5 vector is stored back over SP+0x38..0x40.
                            // SP+0x18..0x20 keep their own shifted copy.
                            a.WriteU32(c.SP + 0x38, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
                            a.WriteU32(c.SP + 0x3C, c.A0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x3C, c.A0);
                            a.WriteU32(c.SP + 0x40, c.A1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(5, c.SP + 0x40, c.A1);
                        } else if ((int)c.A2 > 0) {
                            uint temp_sp_249;
                            temp_sp_249 = c.SP + 0x38;
                            c.V0 = a.ReadU32(temp_sp_249);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_249, c.V0);
                            uint temp_sp_250;
                            temp_sp_250 = c.SP + 0x3C;
                            c.V1 = a.ReadU32(temp_sp_250);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_sp_250, c.V1);
                            uint temp_sp_251;
                            temp_sp_251 = c.SP + 0x40;
                            c.A0 = a.ReadU32(temp_sp_251);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_251, c.A0);
                            uint temp_a2_252;
                            uint temp_v0_253;
                            temp_a2_252 = c.A2;
                            temp_v0_253 = c.V0;
                            c.V0 = (uint)((int)temp_v0_253 >> ((int)temp_a2_252 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)temp_a2_252 & 31, c.V0, temp_v0_253);
                            uint temp_a2_254;
                            uint temp_v1_255;
                            temp_a2_254 = c.A2;
                            temp_v1_255 = c.V1;
                            c.V1 = (uint)((int)temp_v1_255 >> ((int)temp_a2_254 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 3, (int)temp_a2_254 & 31, c.V1, temp_v1_255);
                            uint temp_a2_256;
                            uint temp_a0_257;
                            temp_a2_256 = c.A2;
                            temp_a0_257 = c.A0;
                            c.A0 = (uint)((int)temp_a0_257 >> ((int)temp_a2_256 & 31));
                            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, (int)temp_a2_256 & 31, c.A0, temp_a0_257);
                            a.WriteU32(c.SP + 0x38, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x38, c.V0);
                            a.WriteU32(c.SP + 0x3C, c.V1);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x3C, c.V1);
                            a.WriteU32(c.SP + 0x40, c.A0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(4, c.SP + 0x40, c.A0);
                        }
                        // The index from SP+0x4C and the table base from GP+0x780 are loaded here
                        // as well, because this path jumps over the identical loads that the
                        // default path reaches after the if.
                        uint temp_sp_258;
                        temp_sp_258 = c.SP + 0x4C;
                        c.A0 = a.ReadU32(temp_sp_258);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_258, c.A0);
                        uint temp_gp_259;
                        temp_gp_259 = c.GP + 0x780;
                        c.V0 = a.ReadU32(temp_gp_259);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_gp_259, c.V0);
                        uint temp_sp_260;
                        temp_sp_260 = c.SP;
                        c.A1 = c.SP + 0x38;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x38)), c.A1, temp_sp_260);
                        goto block_14;
                    }
                    uint temp_sp_261;
                    temp_sp_261 = c.SP + 0x4C;
                    c.A0 = a.ReadU32(temp_sp_261);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_261, c.A0);
                    uint temp_gp_262;
                    temp_gp_262 = c.GP + 0x780;
                    c.V0 = a.ReadU32(temp_gp_262);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_gp_262, c.V0);
                // A2 = SP+0x28 is the output buffer. ApplyMatrixLV writes the product of the
                // selected table entry and the chosen vector there.
                block_14:
                    uint temp_sp_263;
                    temp_sp_263 = c.SP;
                    c.A2 = c.SP + 0x28;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x28)), c.A2, temp_sp_263);
                    uint temp_a0_264;
                    temp_a0_264 = c.A0;
                    // A0 = GP[0x780] + (index << 5). Index 3 with table base T gives T+0x60.
                    c.A0 = c.A0 << 5;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 5, c.A0, temp_a0_264);
                    uint temp_v0_265;
                    uint temp_a0_266;
                    temp_v0_265 = c.V0;
                    temp_a0_266 = c.A0;
                    c.A0 = temp_v0_265 + temp_a0_266;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(4, 2, 4, c.A0, temp_v0_265, temp_a0_266);
                    c.RA = 0x8010D8DC;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    ApplyMatrixLV(c, m);
                    uint temp_sp_267;
                    temp_sp_267 = c.SP + 0x48;
                    c.A1 = a.ReadU32(temp_sp_267);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_267, c.A1);
                    uint temp_sp_268;
                    temp_sp_268 = c.SP + 0x60;
                    c.A3 = a.ReadU32(temp_sp_268);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_268, c.A3);
                    // The callback gets A0 = key, A1 = current record pointer, A2 = SP+0x28 (the
                    // transformed vector) and A3 = the SP+0x60 word.
                    c.A0 = c.S3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                    uint temp_sp_269;
                    temp_sp_269 = c.SP;
                    c.A2 = c.SP + 0x28;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 29, unchecked((short)(0x28)), c.A2, temp_sp_269);
                    c.RA = 0x8010D8F0;
                    // Runs the guest routine whose address came in as the third argument. When it
                    // returns, the while loop polls interrupts and fetches the next entry.
                    Dispatcher.Call(c, m, c.S6);
                }
            }
        // Epilogue for the walk. Both the GP+0x268 == 0 path and the end of the walk arrive here,
        // and RA and S0–S6 are reloaded from the slots filled at entry.
        block_15:
            uint temp_sp_270;
            temp_sp_270 = c.SP + 0x10C;
            c.RA = a.ReadU32(temp_sp_270);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_sp_270, c.RA);
            uint temp_sp_271;
            temp_sp_271 = c.SP + 0x108;
            c.S6 = a.ReadU32(temp_sp_271);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(22, temp_sp_271, c.S6);
            uint temp_sp_272;
            temp_sp_272 = c.SP + 0x104;
            c.S5 = a.ReadU32(temp_sp_272);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(21, temp_sp_272, c.S5);
            uint temp_sp_273;
            temp_sp_273 = c.SP + 0x100;
            c.S4 = a.ReadU32(temp_sp_273);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(20, temp_sp_273, c.S4);
            uint temp_sp_274;
            temp_sp_274 = c.SP + 0xFC;
            c.S3 = a.ReadU32(temp_sp_274);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_sp_274, c.S3);
            uint temp_sp_275;
            temp_sp_275 = c.SP + 0xF8;
            c.S2 = a.ReadU32(temp_sp_275);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_275, c.S2);
            uint temp_sp_276;
            temp_sp_276 = c.SP + 0xF4;
            c.S1 = a.ReadU32(temp_sp_276);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, temp_sp_276, c.S1);
            uint temp_sp_277;
            temp_sp_277 = c.SP + 0xF0;
            c.S0 = a.ReadU32(temp_sp_277);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_sp_277, c.S0);
            uint temp_sp_278;
            temp_sp_278 = c.SP;
            // SP goes back up by 0x110, the amount taken in the prologue, so the caller sees its
            // own stack pointer again.
            c.SP = c.SP + 0x110;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x110)), c.SP, temp_sp_278);
            return;
        // Entered only from loc_8010E05C and loc_8010E0C0 after they load A0–A3 and SP+0x10. It
        // makes their final func_8010DAAC call and falls into the loop head.
        loc_8010DC94:
            ExecutionTrace.Block(0x8010DC94);
            Interrupts.Poll(c, m);
            c.RA = 0x8010DC9C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DAAC(c, m);
        // Head of the second dispatch loop. It stops when the word at S3+0x10 is nonzero or when
        // func_8010DB30 returns a negative value. Otherwise the word at SP+0x18 points to a cursor
        // whose first word is the current record. S3 is used as a base address throughout this
        // part.
        loc_8010DC9C:
            ExecutionTrace.Block(0x8010DC9C);
            Interrupts.Poll(c, m);
            uint temp_s3_279;
            temp_s3_279 = c.S3 + 0x10;
            // loc_8010DCFC stores the result of func_8010E404 at S3+0x10, so a nonzero result
            // there ends this loop on the next pass.
            c.V0 = a.ReadU32(temp_s3_279);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s3_279, c.V0);
            if (c.V0 != 0) {
                goto block_28;
            }
            uint temp_sp_280;
            temp_sp_280 = c.SP;
            // func_8010DB30 is given the address SP+0x18, and the word there is read as the cursor
            // afterwards.
            c.A0 = c.SP + 0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x18)), c.A0, temp_sp_280);
            c.RA = 0x8010DCB4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB30(c, m);
            // A negative return ends the loop through block_28. Zero or positive means a cursor is
            // ready.
            if ((int)c.V0 < 0) {
                goto block_28;
            }
            uint temp_sp_281;
            temp_sp_281 = c.SP + 0x18;
            c.V0 = a.ReadU32(temp_sp_281);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_sp_281, c.V0);
            uint temp_v0_282;
            temp_v0_282 = c.V0;
            // Two dependent loads: the cursor's first word is the record, and the record's first
            // byte is the tag.
            c.V0 = a.ReadU32(temp_v0_282);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_v0_282, c.V0);
            c.V0 = a.ReadU8(c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_v0_283;
            temp_v0_283 = c.V0;
            c.V1 = c.V0 & 0xFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 2, unchecked((ushort)(0xFF)), c.V1, temp_v0_283);
            uint temp_v1_284;
            temp_v1_284 = c.V1;
            c.V0 = c.V1 < 0xE ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 3, unchecked((ushort)(0xE)), c.V0, temp_v1_284);
            // Unlike the first loop, a tag of 14 or more here is skipped silently by jumping back
            // to the loop head.
            if (c.V0 == 0) {
                uint temp_v1_285;
                temp_v1_285 = c.V1;
                c.V0 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_285);
                goto loc_8010DC9C;
            }
            uint temp_v1_286;
            temp_v1_286 = c.V1;
            c.V0 = c.V1 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 2, c.V0, temp_v1_286);
            // Second table: 0x800E0000 + tag*4 − 0x11E8 = 0x800DEE18 + tag*4. Tag 2 reads the word
            // at 0x800DEE20.
            c.At = 0x800E0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            uint temp_at_287;
            uint temp_v0_288;
            temp_at_287 = c.At;
            temp_v0_288 = c.V0;
            c.At = temp_at_287 + temp_v0_288;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, temp_at_287, temp_v0_288);
            uint temp_at_289;
            temp_at_289 = c.At - 0x11E8;
            c.V0 = a.ReadU32(temp_at_289);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_at_289, c.V0);
            // Only labels from loc_8010DC9C onward are listed. A table word outside them goes to
            // Dispatcher.Call, and the method returns.
            switch (c.V0) {
                case 0x8010DC9C: goto loc_8010DC9C;
                case 0x8010DCFC: goto loc_8010DCFC;
                case 0x8010DDA0: goto loc_8010DDA0;
                case 0x8010DE58: goto loc_8010DE58;
                case 0x8010DE74: goto loc_8010DE74;
                case 0x8010DF50: goto loc_8010DF50;
                case 0x8010E05C: goto loc_8010E05C;
                case 0x8010E0C0: goto loc_8010E0C0;
                case 0x8010E11C: goto loc_8010E11C;
                case 0x8010E17C: goto loc_8010E17C;
            }
            Dispatcher.Call(c, m, c.V0);
            return;
        // Handler skipped when record+7 equals 1. Otherwise func_8010E404 gets the record,
        // cursor+4, S3 and a flag that is 1 only when the signed byte at record+5 is −2. Its
        // result is stored at S3+0x10, where the loop head reads it.
        loc_8010DCFC:
            uint temp_sp_290;
            temp_sp_290 = c.SP + 0x18;
            c.A1 = a.ReadU32(temp_sp_290);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_290, c.A1);
            uint temp_a1_291;
            temp_a1_291 = c.A1;
            c.S0 = a.ReadU32(temp_a1_291);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_a1_291, c.S0);
            c.V0 = a.ReadU8(c.S0 + 0x7);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            c.V1 = 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)(0x1)), c.V1, 0x0);
            uint temp_v0_292;
            temp_v0_292 = c.V0;
            c.V0 = c.V0 & 0xFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0xFF)), c.V0, temp_v0_292);
            // Only a byte of exactly 1 at record+7 skips the handler; every other value continues.
            if (c.V0 == c.V1) {
                goto loc_8010DC9C;
            }
            c.A3 = a.ReadU8(c.S0 + 0x5);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(7);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            uint temp_a1_293;
            temp_a1_293 = c.A1;
            // A1 = cursor+4 and A2 = S3 are passed along with the record in A0.
            c.A1 = c.A1 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_293);
            c.A2 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
            c.V0 = 0xFFFFFFFE;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            uint temp_a3_294;
            temp_a3_294 = c.A3;
            // Sign-extend the byte at record+5, XOR with 0xFFFFFFFE and test for zero. Byte 0xFE
            // (−2) gives 0 and so A3 = 1. Byte 0xFF (−1) gives 1 and so A3 = 0. Every other byte
            // also gives A3 = 0.
            c.A3 = c.A3 << 24;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 24, c.A3, temp_a3_294);
            uint temp_a3_295;
            temp_a3_295 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 24);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 24, c.A3, temp_a3_295);
            uint temp_a3_296;
            uint temp_v0_297;
            temp_a3_296 = c.A3;
            temp_v0_297 = c.V0;
            c.A3 = temp_a3_296 ^ temp_v0_297;
            if (Pgxp.CpuTracking) PgxpCpu.Bitwise(7, 7, 2, c.A3, temp_a3_296, temp_v0_297);
            uint temp_a3_298;
            temp_a3_298 = c.A3;
            c.A3 = c.A3 < 0x1 ? 1u : 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Sltiu(7, 7, unchecked((ushort)(0x1)), c.A3, temp_a3_298);
            c.RA = 0x8010DD48;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010E404(c, m);
            // Storing the result at S3+0x10 feeds the exit test at the loop head: any nonzero
            // value stops the second loop on its next pass.
            a.WriteU32(c.S3 + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S3 + 0x10, c.V0);
            uint temp_s3_299;
            temp_s3_299 = c.S3;
            c.V0 = a.ReadU32(temp_s3_299);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s3_299, c.V0);
            // A zero word at S3 skips the rest of this handler. Otherwise func_8010E7A4 gets S3,
            // the sign-extended halfword at record+2, the byte at record+6 and the cursor.
            if (c.V0 == 0) {
                goto loc_8010DC9C;
            }
            uint temp_s0_300;
            temp_s0_300 = c.S0 + 0x2;
            c.A1 = a.ReadU16(temp_s0_300);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_s0_300, c.A1);
            c.A0 = c.S3;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
            c.A2 = a.ReadU8(c.S0 + 0x6);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(6);
            uint temp_sp_301;
            temp_sp_301 = c.SP + 0x18;
            c.A3 = a.ReadU32(temp_sp_301);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(7, temp_sp_301, c.A3);
            uint temp_a1_302;
            temp_a1_302 = c.A1;
            // << 16 followed by an arithmetic >> 16 sign-extends the halfword, so 0xFFF0 becomes
            // −16.
            c.A1 = c.A1 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(5, 5, 16, c.A1, temp_a1_302);
            uint temp_a1_303;
            temp_a1_303 = c.A1;
            c.A1 = (uint)((int)c.A1 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(5, 5, 16, c.A1, temp_a1_303);
            c.RA = 0x8010DD78;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010E7A4(c, m);
            uint temp_s0_304;
            temp_s0_304 = c.S0 + 0xC;
            c.V0 = a.ReadU32(temp_s0_304);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_s0_304, c.V0);
            // A nonzero word at record+0xC is passed with the byte at record+0xB to func_8010C980.
            // A zero word skips that call.
            if (c.V0 == 0) {
                goto loc_8010DC9C;
            }
            c.A1 = a.ReadU8(c.S0 + 0xB);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(5);
            uint temp_s0_305;
            temp_s0_305 = c.S0 + 0xC;
            c.A0 = a.ReadU32(temp_s0_305);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_305, c.A0);
            c.RA = 0x8010DD98;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010C980(c, m);
            goto loc_8010DC9C;
        // Handler skipped when bit 0 of record+0x15 is set. func_8010DBC0 is asked about record+4,
        // the word at record+0x10 and cursor+4, and a zero answer skips the entry. Otherwise
        // func_8010DB7C is given the addresses SP+0x1C and SP+0x1E, which are read back as signed
        // halfwords for each child call to func_8010DAAC.
        loc_8010DDA0:
            uint temp_sp_306;
            temp_sp_306 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_306);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_306, c.A2);
            uint temp_a2_307;
            temp_a2_307 = c.A2;
            c.S0 = a.ReadU32(temp_a2_307);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_a2_307, c.S0);
            c.V0 = a.ReadU8(c.S0 + 0x15);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_v0_308;
            temp_v0_308 = c.V0;
            // Only bit 0 is tested, so a byte of 0x03 skips the entry while 0x02 does not.
            c.V0 = c.V0 & 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0x1)), c.V0, temp_v0_308);
            if (c.V0 != 0) {
                goto loc_8010DC9C;
            }
            uint temp_s0_309;
            temp_s0_309 = c.S0 + 0x10;
            c.A1 = a.ReadU32(temp_s0_309);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_s0_309, c.A1);
            uint temp_s0_310;
            temp_s0_310 = c.S0;
            // func_8010DBC0 gets record+4 in A0, the word at record+0x10 in A1 and cursor+4 in A2.
            c.A0 = c.S0 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 16, unchecked((short)(0x4)), c.A0, temp_s0_310);
            uint temp_a2_311;
            temp_a2_311 = c.A2;
            c.A2 = c.A2 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)(0x4)), c.A2, temp_a2_311);
            c.RA = 0x8010DDD4;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DBC0(c, m);
            // A zero answer from func_8010DBC0 sends control back to the loop head without
            // touching the children.
            if (c.V0 == 0) {
                uint temp_sp_312;
                temp_sp_312 = c.SP;
                c.A1 = c.SP + 0x1E;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_312);
                goto loc_8010DC9C;
            }
            uint temp_sp_313;
            temp_sp_313 = c.SP;
            c.A1 = c.SP + 0x1E;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_313);
            uint temp_s0_314;
            temp_s0_314 = c.S0 + 0x2;
            // func_8010DB7C gets the cursor in A2, the sign-extended halfword at record+2 in A3,
            // the sign-extended halfword at record+0x16 as its fifth argument, and the two
            // halfword addresses in A0 and A1.
            c.A3 = a.ReadU16(temp_s0_314);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_s0_314, c.A3);
            uint temp_s0_315;
            temp_s0_315 = c.S0 + 0x16;
            c.V0 = a.ReadU16(temp_s0_315);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s0_315, c.V0);
            uint temp_sp_316;
            temp_sp_316 = c.SP;
            c.A0 = c.SP + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x1C)), c.A0, temp_sp_316);
            uint temp_v0_317;
            temp_v0_317 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, temp_v0_317);
            uint temp_v0_318;
            temp_v0_318 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, temp_v0_318);
            a.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            uint temp_sp_319;
            temp_sp_319 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_319);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_319, c.A2);
            uint temp_a3_320;
            temp_a3_320 = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_320);
            uint temp_a3_321;
            temp_a3_321 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_321);
            c.RA = 0x8010DE04;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB7C(c, m);
            // The count byte at record+0x14 is read once into S2, unlike most list loops here,
            // which reread it. A zero count skips the do-while, so its first pass always has work
            // to do.
            c.V0 = a.ReadU8(c.S0 + 0x14);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_v0_322;
            temp_v0_322 = c.V0;
            c.S2 = c.V0 & 0xFF;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(18, 2, unchecked((ushort)(0xFF)), c.S2, temp_v0_322);
            if (c.S2 == 0) {
                c.S1 = 0x0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                goto loc_8010DC9C;
            }
            c.S1 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
            do {
                ExecutionTrace.Block(0x8010DE18);
                Interrupts.Poll(c, m);
                uint temp_sp_323;
                temp_sp_323 = c.SP + 0x18;
                // The cursor is reloaded from SP+0x18 on each pass, because A1 is rebuilt as an
                // argument for every call. Each pass uses cursor+4 and the cursor word at +0x14.
                c.A1 = a.ReadU32(temp_sp_323);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_323, c.A1);
                uint temp_sp_324;
                temp_sp_324 = c.SP + 0x1C;
                // The halfwords at SP+0x1C and SP+0x1E are read as signed 16-bit values into A2
                // and A3.
                c.A2 = (uint)(short)a.ReadU16(temp_sp_324);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_sp_324, c.A2);
                uint temp_sp_325;
                temp_sp_325 = c.SP + 0x1E;
                c.A3 = (uint)(short)a.ReadU16(temp_sp_325);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_sp_325, c.A3);
                uint temp_a1_326;
                temp_a1_326 = c.A1 + 0x14;
                c.V0 = a.ReadU32(temp_a1_326);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a1_326, c.V0);
                a.WriteU32(c.SP + 0x10, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                uint temp_s0_327;
                temp_s0_327 = c.S0 + 0x18;
                // Each child pointer is read from S0+0x18, and S0 then advances by 4, so pass i
                // uses record+0x18+4i.
                c.A0 = a.ReadU32(temp_s0_327);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s0_327, c.A0);
                uint temp_s1_328;
                temp_s1_328 = c.S1;
                c.S1 = c.S1 + 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x1)), c.S1, temp_s1_328);
                uint temp_a1_329;
                temp_a1_329 = c.A1;
                c.A1 = c.A1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_329);
                uint temp_s0_330;
                temp_s0_330 = c.S0;
                c.S0 = c.S0 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x4)), c.S0, temp_s0_330);
                c.RA = 0x8010DE44;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010DAAC(c, m);
                uint temp_s1_331;
                uint temp_s2_332;
                temp_s1_331 = c.S1;
                temp_s2_332 = c.S2;
                // Repeats while the pass count stays below the cached count in S2. A count of 3
                // gives exactly three calls.
                c.V0 = (int)temp_s1_331 < (int)temp_s2_332 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 17, 18, c.V0, temp_s1_331, temp_s2_332);
            } while (c.V0 != 0);
            goto loc_8010DC9C;
        // Handler that only passes the current record to func_8010E294 and returns to the loop
        // head.
        loc_8010DE58:
            uint temp_sp_333;
            temp_sp_333 = c.SP + 0x18;
            c.A1 = a.ReadU32(temp_sp_333);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_333, c.A1);
            uint temp_a1_334;
            temp_a1_334 = c.A1;
            c.A0 = a.ReadU32(temp_a1_334);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_a1_334, c.A0);
            c.RA = 0x8010DE6C;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010E294(c, m);
            goto loc_8010DC9C;
        // Handler skipped when bit 0 of record+0x13 is set. Otherwise it subtracts the words at
        // record+4, +8 and +0xC from the cursor's words at +4, +8 and +0xC in place. For example,
        // (50, 50, 50) minus (10, 0, −5) leaves (40, 50, 55).
        loc_8010DE74:
            uint temp_sp_335;
            temp_sp_335 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_335);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_335, c.A2);
            uint temp_a2_336;
            temp_a2_336 = c.A2;
            c.S2 = a.ReadU32(temp_a2_336);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_a2_336, c.S2);
            c.V0 = a.ReadU8(c.S2 + 0x13);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_v0_337;
            temp_v0_337 = c.V0;
            c.V0 = c.V0 & 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0x1)), c.V0, temp_v0_337);
            if (c.V0 != 0) {
                goto loc_8010DC9C;
            }
            uint temp_a2_338;
            temp_a2_338 = c.A2 + 0x4;
            c.V0 = a.ReadU32(temp_a2_338);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_338, c.V0);
            uint temp_s2_339;
            temp_s2_339 = c.S2 + 0x4;
            c.V1 = a.ReadU32(temp_s2_339);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_339, c.V1);
            uint temp_v0_340;
            uint temp_v1_341;
            temp_v0_340 = c.V0;
            temp_v1_341 = c.V1;
            c.V0 = temp_v0_340 - temp_v1_341;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, temp_v0_340, temp_v1_341);
            // Each difference is written back to the cursor at once, so func_8010DB7C below sees
            // the updated cursor.
            a.WriteU32(c.A2 + 0x4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x4, c.V0);
            uint temp_a2_342;
            temp_a2_342 = c.A2 + 0x8;
            c.V0 = a.ReadU32(temp_a2_342);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_342, c.V0);
            uint temp_s2_343;
            temp_s2_343 = c.S2 + 0x8;
            c.V1 = a.ReadU32(temp_s2_343);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_343, c.V1);
            uint temp_v0_344;
            uint temp_v1_345;
            temp_v0_344 = c.V0;
            temp_v1_345 = c.V1;
            c.V0 = temp_v0_344 - temp_v1_345;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, temp_v0_344, temp_v1_345);
            a.WriteU32(c.A2 + 0x8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x8, c.V0);
            uint temp_a2_346;
            temp_a2_346 = c.A2 + 0xC;
            c.V0 = a.ReadU32(temp_a2_346);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_346, c.V0);
            uint temp_s2_347;
            temp_s2_347 = c.S2 + 0xC;
            c.V1 = a.ReadU32(temp_s2_347);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_347, c.V1);
            uint temp_v0_348;
            uint temp_v1_349;
            temp_v0_348 = c.V0;
            temp_v1_349 = c.V1;
            c.V0 = temp_v0_348 - temp_v1_349;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, temp_v0_348, temp_v1_349);
            a.WriteU32(c.A2 + 0xC, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0xC, c.V0);
            // func_8010DB7C gets the cursor in A2, the sign-extended halfword at record+2 in A3,
            // the sign-extended halfword at record+0x10 as its fifth argument, and SP+0x1C and
            // SP+0x1E, whose halfwords are read back afterwards.
            uint temp_s2_350;
            temp_s2_350 = c.S2 + 0x2;
            c.A3 = a.ReadU16(temp_s2_350);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_s2_350, c.A3);
            uint temp_sp_351;
            temp_sp_351 = c.SP;
            c.A0 = c.SP + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x1C)), c.A0, temp_sp_351);
            uint temp_s2_352;
            temp_s2_352 = c.S2 + 0x10;
            c.V0 = a.ReadU16(temp_s2_352);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_352, c.V0);
            uint temp_sp_353;
            temp_sp_353 = c.SP;
            c.A1 = c.SP + 0x1E;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_353);
            uint temp_a3_354;
            temp_a3_354 = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_354);
            uint temp_a3_355;
            temp_a3_355 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_355);
            uint temp_v0_356;
            temp_v0_356 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, temp_v0_356);
            uint temp_v0_357;
            temp_v0_357 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, temp_v0_357);
            a.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.RA = 0x8010DEFC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB7C(c, m);
            // The count byte at record+0x12 is reread after each call. Pointers start at
            // record+0x14.
            c.V0 = a.ReadU8(c.S2 + 0x12);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if ((int)c.V0 <= 0) {
                c.S0 = 0x0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                goto loc_8010DC9C;
            }
            c.S0 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            while (true) {
                ExecutionTrace.Block(0x8010DF10);
                Interrupts.Poll(c, m);
                uint temp_sp_358;
                temp_sp_358 = c.SP + 0x18;
                c.A1 = a.ReadU32(temp_sp_358);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_358, c.A1);
                uint temp_sp_359;
                temp_sp_359 = c.SP + 0x1C;
                c.A2 = (uint)(short)a.ReadU16(temp_sp_359);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_sp_359, c.A2);
                uint temp_sp_360;
                temp_sp_360 = c.SP + 0x1E;
                c.A3 = (uint)(short)a.ReadU16(temp_sp_360);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_sp_360, c.A3);
                uint temp_a1_361;
                temp_a1_361 = c.A1 + 0x14;
                c.V0 = a.ReadU32(temp_a1_361);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a1_361, c.V0);
                a.WriteU32(c.SP + 0x10, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                uint temp_s1_362;
                temp_s1_362 = c.S1 + 0x14;
                // S1 advances 4 bytes per pass, so pass i reads the pointer at record+0x14+4i.
                // Each call gets cursor+4, the two signed halfwords and the cursor word at +0x14.
                c.A0 = a.ReadU32(temp_s1_362);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s1_362, c.A0);
                uint temp_a1_363;
                temp_a1_363 = c.A1;
                c.A1 = c.A1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_363);
                c.RA = 0x8010DF34;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010DAAC(c, m);
                c.V0 = a.ReadU8(c.S2 + 0x12);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint temp_s0_364;
                temp_s0_364 = c.S0;
                c.S0 = c.S0 + 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x1)), c.S0, temp_s0_364);
                uint temp_s0_365;
                uint temp_v0_366;
                temp_s0_365 = c.S0;
                temp_v0_366 = c.V0;
                c.V0 = (int)temp_s0_365 < (int)temp_v0_366 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, temp_s0_365, temp_v0_366);
                if (c.V0 == 0) {
                    break;
                }
                uint temp_s1_367;
                temp_s1_367 = c.S1;
                c.S1 = c.S1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_367);
            }
            uint temp_s1_368;
            temp_s1_368 = c.S1;
            c.S1 = c.S1 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_368);
            goto loc_8010DC9C;
        // Handler skipped when bit 0 of record+0x27 is set. It subtracts record+0x18/+0x1C/+0x20
        // from the cursor's words at +4/+8/+0xC, copies the result to SP+0x20..0x28, and runs
        // ApplyMatrixLV with the matrix at record+4, that copy as input and cursor+4 as output.
        loc_8010DF50:
            uint temp_sp_369;
            temp_sp_369 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_369);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_369, c.A2);
            uint temp_a2_370;
            temp_a2_370 = c.A2;
            c.S2 = a.ReadU32(temp_a2_370);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_a2_370, c.S2);
            c.V0 = a.ReadU8(c.S2 + 0x27);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_v0_371;
            temp_v0_371 = c.V0;
            c.V0 = c.V0 & 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0x1)), c.V0, temp_v0_371);
            if (c.V0 != 0) {
                goto loc_8010DC9C;
            }
            uint temp_a2_372;
            temp_a2_372 = c.A2 + 0x4;
            c.V0 = a.ReadU32(temp_a2_372);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_372, c.V0);
            uint temp_s2_373;
            temp_s2_373 = c.S2 + 0x18;
            c.V1 = a.ReadU32(temp_s2_373);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_373, c.V1);
            uint temp_v0_374;
            uint temp_v1_375;
            temp_v0_374 = c.V0;
            temp_v1_375 = c.V1;
            c.V0 = temp_v0_374 - temp_v1_375;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, temp_v0_374, temp_v1_375);
            a.WriteU32(c.A2 + 0x4, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x4, c.V0);
            uint temp_a2_376;
            temp_a2_376 = c.A2 + 0x8;
            c.V0 = a.ReadU32(temp_a2_376);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_376, c.V0);
            uint temp_s2_377;
            temp_s2_377 = c.S2 + 0x1C;
            c.V1 = a.ReadU32(temp_s2_377);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_377, c.V1);
            uint temp_v0_378;
            uint temp_v1_379;
            temp_v0_378 = c.V0;
            temp_v1_379 = c.V1;
            c.V0 = temp_v0_378 - temp_v1_379;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, temp_v0_378, temp_v1_379);
            a.WriteU32(c.A2 + 0x8, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0x8, c.V0);
            uint temp_a2_380;
            temp_a2_380 = c.A2 + 0xC;
            c.V0 = a.ReadU32(temp_a2_380);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_380, c.V0);
            uint temp_s2_381;
            temp_s2_381 = c.S2 + 0x20;
            c.V1 = a.ReadU32(temp_s2_381);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_s2_381, c.V1);
            uint temp_v0_382;
            uint temp_v1_383;
            temp_v0_382 = c.V0;
            temp_v1_383 = c.V1;
            c.V0 = temp_v0_382 - temp_v1_383;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 3, c.V0, temp_v0_382, temp_v1_383);
            a.WriteU32(c.A2 + 0xC, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A2 + 0xC, c.V0);
            // The copy gives ApplyMatrixLV an input separate from its output at cursor+4, which is
            // where the differences were just written.
            uint temp_a2_384;
            temp_a2_384 = c.A2 + 0x4;
            c.V0 = a.ReadU32(temp_a2_384);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_384, c.V0);
            a.WriteU32(c.SP + 0x20, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x20, c.V0);
            uint temp_a2_385;
            temp_a2_385 = c.A2 + 0x8;
            c.V0 = a.ReadU32(temp_a2_385);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_385, c.V0);
            uint temp_s2_386;
            temp_s2_386 = c.S2;
            c.A0 = c.S2 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 18, unchecked((short)(0x4)), c.A0, temp_s2_386);
            a.WriteU32(c.SP + 0x24, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x24, c.V0);
            uint temp_a2_387;
            temp_a2_387 = c.A2 + 0xC;
            c.V0 = a.ReadU32(temp_a2_387);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a2_387, c.V0);
            uint temp_sp_388;
            temp_sp_388 = c.SP;
            // A1 = SP+0x20 is the input copy and A2 = cursor+4 is the output. The matrix address
            // in A0 is record+4.
            c.A1 = c.SP + 0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x20)), c.A1, temp_sp_388);
            uint temp_a2_389;
            temp_a2_389 = c.A2;
            c.A2 = c.A2 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, unchecked((short)(0x4)), c.A2, temp_a2_389);
            a.WriteU32(c.SP + 0x28, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x28, c.V0);
            c.RA = 0x8010DFDC;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ApplyMatrixLV(c, m);
            // After the transform, func_8010DB7C gets the halfword at record+2 and the
            // sign-extended halfword at record+0x24, with the same cursor and halfword addresses
            // as before.
            uint temp_s2_390;
            temp_s2_390 = c.S2 + 0x2;
            c.A3 = a.ReadU16(temp_s2_390);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_s2_390, c.A3);
            uint temp_s2_391;
            temp_s2_391 = c.S2 + 0x24;
            c.V0 = a.ReadU16(temp_s2_391);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_391, c.V0);
            uint temp_sp_392;
            temp_sp_392 = c.SP;
            c.A0 = c.SP + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x1C)), c.A0, temp_sp_392);
            uint temp_v0_393;
            temp_v0_393 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, temp_v0_393);
            uint temp_v0_394;
            temp_v0_394 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, temp_v0_394);
            a.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            uint temp_sp_395;
            temp_sp_395 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_395);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_395, c.A2);
            uint temp_sp_396;
            temp_sp_396 = c.SP;
            c.A1 = c.SP + 0x1E;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_396);
            uint temp_a3_397;
            temp_a3_397 = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_397);
            uint temp_a3_398;
            temp_a3_398 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_398);
            c.RA = 0x8010E008;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB7C(c, m);
            // The count byte is at record+0x26 and is reread after each call. A zero count sends
            // control back to the loop head.
            c.V0 = a.ReadU8(c.S2 + 0x26);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            if ((int)c.V0 <= 0) {
                c.S0 = 0x0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                goto loc_8010DC9C;
            }
            c.S0 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            while (true) {
                ExecutionTrace.Block(0x8010E01C);
                Interrupts.Poll(c, m);
                uint temp_sp_399;
                temp_sp_399 = c.SP + 0x18;
                c.A1 = a.ReadU32(temp_sp_399);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_399, c.A1);
                uint temp_sp_400;
                temp_sp_400 = c.SP + 0x1C;
                c.A2 = (uint)(short)a.ReadU16(temp_sp_400);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_sp_400, c.A2);
                uint temp_sp_401;
                temp_sp_401 = c.SP + 0x1E;
                c.A3 = (uint)(short)a.ReadU16(temp_sp_401);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_sp_401, c.A3);
                uint temp_a1_402;
                temp_a1_402 = c.A1 + 0x14;
                c.V0 = a.ReadU32(temp_a1_402);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a1_402, c.V0);
                a.WriteU32(c.SP + 0x10, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                uint temp_s1_403;
                temp_s1_403 = c.S1 + 0x28;
                // Child pointers come from record+0x28+4i. Each call also gets the cursor word at
                // +0x14 as its fifth argument.
                c.A0 = a.ReadU32(temp_s1_403);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s1_403, c.A0);
                uint temp_a1_404;
                temp_a1_404 = c.A1;
                c.A1 = c.A1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_404);
                c.RA = 0x8010E040;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010DAAC(c, m);
                c.V0 = a.ReadU8(c.S2 + 0x26);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                uint temp_s0_405;
                temp_s0_405 = c.S0;
                c.S0 = c.S0 + 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x1)), c.S0, temp_s0_405);
                uint temp_s0_406;
                uint temp_v0_407;
                temp_s0_406 = c.S0;
                temp_v0_407 = c.V0;
                c.V0 = (int)temp_s0_406 < (int)temp_v0_407 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, temp_s0_406, temp_v0_407);
                if (c.V0 == 0) {
                    break;
                }
                uint temp_s1_408;
                temp_s1_408 = c.S1;
                c.S1 = c.S1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_408);
            }
            uint temp_s1_409;
            temp_s1_409 = c.S1;
            c.S1 = c.S1 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_409);
            goto loc_8010DC9C;
        // Handler that calls func_8010DB7C with the halfword at record+2 and the signed halfword
        // at record+4. It then picks one pointer from record+0x10 using the byte at record+7 as an
        // index. That pointer goes to func_8010DAAC through loc_8010DC94.
        loc_8010E05C:
            uint temp_sp_410;
            temp_sp_410 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_410);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_410, c.A2);
            uint temp_a2_411;
            temp_a2_411 = c.A2;
            c.S0 = a.ReadU32(temp_a2_411);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_a2_411, c.S0);
            uint temp_s0_412;
            temp_s0_412 = c.S0 + 0x2;
            c.A3 = a.ReadU16(temp_s0_412);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_s0_412, c.A3);
            uint temp_sp_413;
            temp_sp_413 = c.SP;
            c.A0 = c.SP + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x1C)), c.A0, temp_sp_413);
            uint temp_s0_414;
            temp_s0_414 = c.S0 + 0x4;
            c.V0 = a.ReadU16(temp_s0_414);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s0_414, c.V0);
            uint temp_sp_415;
            temp_sp_415 = c.SP;
            c.A1 = c.SP + 0x1E;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_415);
            uint temp_a3_416;
            temp_a3_416 = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_416);
            uint temp_a3_417;
            temp_a3_417 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_417);
            uint temp_v0_418;
            temp_v0_418 = c.V0;
            c.V0 = c.V0 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, temp_v0_418);
            uint temp_v0_419;
            temp_v0_419 = c.V0;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, temp_v0_419);
            a.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.RA = 0x8010E094;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB7C(c, m);
            uint temp_sp_420;
            temp_sp_420 = c.SP + 0x18;
            c.A1 = a.ReadU32(temp_sp_420);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_420, c.A1);
            // The cursor is reloaded, and the index byte at record+7 is read after func_8010DB7C
            // returns.
            c.V0 = a.ReadU8(c.S0 + 0x7);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_sp_421;
            temp_sp_421 = c.SP + 0x1C;
            c.A2 = (uint)(short)a.ReadU16(temp_sp_421);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_sp_421, c.A2);
            uint temp_sp_422;
            temp_sp_422 = c.SP + 0x1E;
            c.A3 = (uint)(short)a.ReadU16(temp_sp_422);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_sp_422, c.A3);
            uint temp_a1_423;
            temp_a1_423 = c.A1 + 0x14;
            c.V1 = a.ReadU32(temp_a1_423);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a1_423, c.V1);
            uint temp_v0_424;
            temp_v0_424 = c.V0;
            // Pointer address = record + 4*index + 0x10. An index of 2 reads the word at
            // record+0x18.
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_424);
            uint temp_v0_425;
            uint temp_s0_426;
            temp_v0_425 = c.V0;
            temp_s0_426 = c.S0;
            c.V0 = temp_v0_425 + temp_s0_426;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, temp_v0_425, temp_s0_426);
            a.WriteU32(c.SP + 0x10, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
            uint temp_v0_427;
            temp_v0_427 = c.V0 + 0x10;
            c.A0 = a.ReadU32(temp_v0_427);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_v0_427, c.A0);
            uint temp_a1_428;
            temp_a1_428 = c.A1;
            c.A1 = c.A1 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_428);
            // loc_8010DC94 makes the func_8010DAAC call with the registers set up here and then
            // falls into the loop head.
            goto loc_8010DC94;
        // Same pattern as loc_8010E05C with other offsets. The fifth argument to func_8010DB7C is
        // the byte at record+4, and the pointer is taken from record+0x20 + 4*byte(record+0xC). An
        // index of 3 reads record+0x2C.
        loc_8010E0C0:
            uint temp_sp_429;
            temp_sp_429 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_429);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_429, c.A2);
            uint temp_a2_430;
            temp_a2_430 = c.A2;
            c.S0 = a.ReadU32(temp_a2_430);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_a2_430, c.S0);
            uint temp_s0_431;
            temp_s0_431 = c.S0 + 0x2;
            c.A3 = a.ReadU16(temp_s0_431);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_s0_431, c.A3);
            uint temp_sp_432;
            temp_sp_432 = c.SP;
            c.A0 = c.SP + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x1C)), c.A0, temp_sp_432);
            c.V0 = a.ReadU8(c.S0 + 0x4);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_sp_433;
            temp_sp_433 = c.SP;
            c.A1 = c.SP + 0x1E;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_433);
            uint temp_a3_434;
            temp_a3_434 = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_434);
            uint temp_a3_435;
            temp_a3_435 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_435);
            // The fifth argument here is a byte read from record+4, not a sign-extended halfword
            // as in loc_8010E05C.
            a.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.RA = 0x8010E0F0;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB7C(c, m);
            uint temp_sp_436;
            temp_sp_436 = c.SP + 0x18;
            c.A1 = a.ReadU32(temp_sp_436);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_436, c.A1);
            c.V0 = a.ReadU8(c.S0 + 0xC);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_sp_437;
            temp_sp_437 = c.SP + 0x1C;
            c.A2 = (uint)(short)a.ReadU16(temp_sp_437);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_sp_437, c.A2);
            uint temp_sp_438;
            temp_sp_438 = c.SP + 0x1E;
            c.A3 = (uint)(short)a.ReadU16(temp_sp_438);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_sp_438, c.A3);
            uint temp_a1_439;
            temp_a1_439 = c.A1 + 0x14;
            c.V1 = a.ReadU32(temp_a1_439);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a1_439, c.V1);
            uint temp_v0_440;
            temp_v0_440 = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, temp_v0_440);
            uint temp_v0_441;
            uint temp_s0_442;
            temp_v0_441 = c.V0;
            temp_s0_442 = c.S0;
            c.V0 = temp_v0_441 + temp_s0_442;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 16, c.V0, temp_v0_441, temp_s0_442);
            a.WriteU32(c.SP + 0x10, c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
            uint temp_v0_443;
            // Pointer address = record + 4*byte(record+0xC) + 0x20.
            temp_v0_443 = c.V0 + 0x20;
            c.A0 = a.ReadU32(temp_v0_443);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_v0_443, c.A0);
            uint temp_a1_444;
            temp_a1_444 = c.A1;
            c.A1 = c.A1 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_444);
            goto loc_8010DC94;
        // Handler skipped when bit 0 of record+4 is set. It calls func_8010DB7C with the halfword
        // at record+2 and the byte at record+5, then passes the cursor and the two sign-extended
        // halfwords from SP+0x1C and SP+0x1E to func_8010E574.
        loc_8010E11C:
            uint temp_sp_445;
            temp_sp_445 = c.SP + 0x18;
            c.A2 = a.ReadU32(temp_sp_445);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(6, temp_sp_445, c.A2);
            uint temp_a2_446;
            temp_a2_446 = c.A2;
            c.V1 = a.ReadU32(temp_a2_446);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, temp_a2_446, c.V1);
            c.V0 = a.ReadU8(c.V1 + 0x4);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_v0_447;
            temp_v0_447 = c.V0;
            c.V0 = c.V0 & 0x1;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, unchecked((ushort)(0x1)), c.V0, temp_v0_447);
            if (c.V0 != 0) {
                goto loc_8010DC9C;
            }
            uint temp_v1_448;
            temp_v1_448 = c.V1 + 0x2;
            c.A3 = a.ReadU16(temp_v1_448);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_v1_448, c.A3);
            uint temp_sp_449;
            temp_sp_449 = c.SP;
            c.A0 = c.SP + 0x1C;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, unchecked((short)(0x1C)), c.A0, temp_sp_449);
            c.V0 = a.ReadU8(c.V1 + 0x5);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            uint temp_sp_450;
            temp_sp_450 = c.SP;
            c.A1 = c.SP + 0x1E;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, unchecked((short)(0x1E)), c.A1, temp_sp_450);
            uint temp_a3_451;
            temp_a3_451 = c.A3;
            c.A3 = c.A3 << 16;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_451);
            uint temp_a3_452;
            temp_a3_452 = c.A3;
            c.A3 = (uint)((int)c.A3 >> 16);
            if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_452);
            a.WriteU32(c.SP + 0x10, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
            c.RA = 0x8010E160;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010DB7C(c, m);
            uint temp_sp_453;
            temp_sp_453 = c.SP + 0x18;
            // func_8010E574 gets the cursor in A0 and the two signed halfwords in A1 and A2. This
            // handler has no child list.
            c.A0 = a.ReadU32(temp_sp_453);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_453, c.A0);
            uint temp_sp_454;
            temp_sp_454 = c.SP + 0x1C;
            c.A1 = (uint)(short)a.ReadU16(temp_sp_454);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(5, temp_sp_454, c.A1);
            uint temp_sp_455;
            temp_sp_455 = c.SP + 0x1E;
            c.A2 = (uint)(short)a.ReadU16(temp_sp_455);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_sp_455, c.A2);
            c.RA = 0x8010E174;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8010E574(c, m);
            goto loc_8010DC9C;
        // Handler that rescales the cursor's words at +4/+8/+0xC in place by diff = cursor word at
        // +0x14 − halfword at record+4. A negative diff shifts left by −diff, a positive diff
        // shifts right arithmetically by diff, and zero leaves the words untouched. Example: 6
        // against 8 gives −2, so 0x10 becomes 0x40.
        loc_8010E17C:
            uint temp_sp_456;
            temp_sp_456 = c.SP + 0x18;
            c.A0 = a.ReadU32(temp_sp_456);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_sp_456, c.A0);
            uint temp_a0_457;
            temp_a0_457 = c.A0;
            c.S2 = a.ReadU32(temp_a0_457);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_a0_457, c.S2);
            uint temp_s2_458;
            temp_s2_458 = c.S2 + 0x4;
            c.V1 = a.ReadU16(temp_s2_458);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, temp_s2_458, c.V1);
            uint temp_a0_459;
            temp_a0_459 = c.A0 + 0x14;
            c.V0 = a.ReadU32(temp_a0_459);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_459, c.V0);
            uint temp_v0_460;
            uint temp_v1_461;
            temp_v0_460 = c.V0;
            temp_v1_461 = c.V1;
            c.V1 = temp_v0_460 - temp_v1_461;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 2, 3, c.V1, temp_v0_460, temp_v1_461);
            // Negative diff: V1 becomes −diff, and each cursor word is shifted left and stored
            // back before the next one is read.
            if ((int)c.V1 < 0) {
                uint temp_a0_462;
                temp_a0_462 = c.A0 + 0x4;
                c.V0 = a.ReadU32(temp_a0_462);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_462, c.V0);
                if ((int)c.V1 < 0) {
                    uint temp_v1_463;
                    temp_v1_463 = c.V1;
                    c.V1 = 0u - temp_v1_463;
                    if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 0, 3, c.V1, 0x0, temp_v1_463);
                }
                uint temp_v1_464;
                uint temp_v0_465;
                temp_v1_464 = c.V1;
                temp_v0_465 = c.V0;
                // The shift count is masked to 5 bits, so a magnitude of 32 leaves the word as it
                // was.
                c.V0 = temp_v0_465 << ((int)temp_v1_464 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)temp_v1_464 & 31, c.V0, temp_v0_465);
                a.WriteU32(c.A0 + 0x4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 0x4, c.V0);
                uint temp_a0_466;
                temp_a0_466 = c.A0 + 0x8;
                c.V0 = a.ReadU32(temp_a0_466);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_466, c.V0);
                uint temp_v1_467;
                uint temp_v0_468;
                temp_v1_467 = c.V1;
                temp_v0_468 = c.V0;
                c.V0 = temp_v0_468 << ((int)temp_v1_467 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)temp_v1_467 & 31, c.V0, temp_v0_468);
                a.WriteU32(c.A0 + 0x8, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 0x8, c.V0);
                uint temp_a0_469;
                temp_a0_469 = c.A0 + 0xC;
                c.V0 = a.ReadU32(temp_a0_469);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_469, c.V0);
                uint temp_v1_470;
                uint temp_v0_471;
                temp_v1_470 = c.V1;
                temp_v0_471 = c.V0;
                c.V0 = temp_v0_471 << ((int)temp_v1_470 & 31);
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, (int)temp_v1_470 & 31, c.V0, temp_v0_471);
            } else {
                // A zero diff jumps to block_27, past every write to the cursor.
                if ((int)c.V1 <= 0) {
                    goto block_27;
                }
                uint temp_a0_472;
                temp_a0_472 = c.A0 + 0x4;
                c.V0 = a.ReadU32(temp_a0_472);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_472, c.V0);
                uint temp_v1_473;
                uint temp_v0_474;
                temp_v1_473 = c.V1;
                temp_v0_474 = c.V0;
                // The int casts make these arithmetic shifts: −0x40 >> 2 = −0x10.
                c.V0 = (uint)((int)temp_v0_474 >> ((int)temp_v1_473 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)temp_v1_473 & 31, c.V0, temp_v0_474);
                a.WriteU32(c.A0 + 0x4, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 0x4, c.V0);
                uint temp_a0_475;
                temp_a0_475 = c.A0 + 0x8;
                c.V0 = a.ReadU32(temp_a0_475);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_475, c.V0);
                uint temp_v1_476;
                uint temp_v0_477;
                temp_v1_476 = c.V1;
                temp_v0_477 = c.V0;
                c.V0 = (uint)((int)temp_v0_477 >> ((int)temp_v1_476 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)temp_v1_476 & 31, c.V0, temp_v0_477);
                a.WriteU32(c.A0 + 0x8, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 0x8, c.V0);
                uint temp_a0_478;
                temp_a0_478 = c.A0 + 0xC;
                c.V0 = a.ReadU32(temp_a0_478);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, temp_a0_478, c.V0);
                uint temp_v1_479;
                uint temp_v0_480;
                temp_v1_479 = c.V1;
                temp_v0_480 = c.V0;
                c.V0 = (uint)((int)temp_v0_480 >> ((int)temp_v1_479 & 31));
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, (int)temp_v1_479 & 31, c.V0, temp_v0_480);
            }
            // Both shift branches leave the +0xC component in V0, and this single store writes it
            // back.
            a.WriteU32(c.A0 + 0xC, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.A0 + 0xC, c.V0);
        // Children: the count is the halfword at record+6 and is reread on each pass, and pointers
        // start at record+8. A zero count returns to the loop head.
        block_27:
            uint temp_s2_481;
            temp_s2_481 = c.S2 + 0x6;
            c.V0 = a.ReadU16(temp_s2_481);
            if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_481, c.V0);
            if ((int)c.V0 <= 0) {
                c.S0 = 0x0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                goto loc_8010DC9C;
            }
            c.S0 = 0x0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.S1 = c.S2;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 18, c.S1);
            while (true) {
                ExecutionTrace.Block(0x8010E224);
                Interrupts.Poll(c, m);
                uint temp_sp_482;
                temp_sp_482 = c.SP + 0x18;
                c.A1 = a.ReadU32(temp_sp_482);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, temp_sp_482, c.A1);
                uint temp_a1_483;
                temp_a1_483 = c.A1 + 0x10;
                // A2 and A3 here come from the cursor's halfwords at +0x10 and +0x12, not from
                // SP+0x1C/0x1E as in the other child loops.
                c.A2 = a.ReadU16(temp_a1_483);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(6, temp_a1_483, c.A2);
                uint temp_a1_484;
                temp_a1_484 = c.A1 + 0x12;
                c.A3 = a.ReadU16(temp_a1_484);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(7, temp_a1_484, c.A3);
                uint temp_s2_485;
                temp_s2_485 = c.S2 + 0x4;
                // The fifth argument is the halfword at record+4, the same value the rescale just
                // used.
                c.V0 = a.ReadU16(temp_s2_485);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_485, c.V0);
                uint temp_a1_486;
                temp_a1_486 = c.A1;
                c.A1 = c.A1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(0x4)), c.A1, temp_a1_486);
                a.WriteU32(c.SP + 0x10, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.SP + 0x10, c.V0);
                uint temp_s1_487;
                temp_s1_487 = c.S1 + 0x8;
                // Pointers start at record+8 and advance 4 bytes per pass through S1.
                c.A0 = a.ReadU32(temp_s1_487);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, temp_s1_487, c.A0);
                uint temp_a2_488;
                temp_a2_488 = c.A2;
                c.A2 = c.A2 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(6, 6, 16, c.A2, temp_a2_488);
                uint temp_a2_489;
                temp_a2_489 = c.A2;
                c.A2 = (uint)((int)c.A2 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(6, 6, 16, c.A2, temp_a2_489);
                uint temp_a3_490;
                temp_a3_490 = c.A3;
                c.A3 = c.A3 << 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(7, 7, 16, c.A3, temp_a3_490);
                uint temp_a3_491;
                temp_a3_491 = c.A3;
                c.A3 = (uint)((int)c.A3 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(7, 7, 16, c.A3, temp_a3_491);
                c.RA = 0x8010E258;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010DAAC(c, m);
                uint temp_s2_492;
                temp_s2_492 = c.S2 + 0x6;
                // The count is reread after each call, so the bound follows the record's current
                // contents.
                c.V0 = a.ReadU16(temp_s2_492);
                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, temp_s2_492, c.V0);
                uint temp_s0_493;
                temp_s0_493 = c.S0;
                c.S0 = c.S0 + 0x1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(0x1)), c.S0, temp_s0_493);
                uint temp_s0_494;
                uint temp_v0_495;
                temp_s0_494 = c.S0;
                temp_v0_495 = c.V0;
                c.V0 = (int)temp_s0_494 < (int)temp_v0_495 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 16, 2, c.V0, temp_s0_494, temp_v0_495);
                if (c.V0 == 0) {
                    break;
                }
                uint temp_s1_496;
                temp_s1_496 = c.S1;
                c.S1 = c.S1 + 0x4;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_496);
            }
            uint temp_s1_497;
            temp_s1_497 = c.S1;
            c.S1 = c.S1 + 0x4;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)(0x4)), c.S1, temp_s1_497);
            goto loc_8010DC9C;
        // Exit of the second loop. RA and S0–S3 are reloaded from SP+0x50 through SP+0x60, and
        // 0x68 is added to SP.
        block_28:
            uint temp_sp_498;
            temp_sp_498 = c.SP + 0x60;
            c.RA = a.ReadU32(temp_sp_498);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, temp_sp_498, c.RA);
            uint temp_sp_499;
            temp_sp_499 = c.SP + 0x5C;
            c.S3 = a.ReadU32(temp_sp_499);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, temp_sp_499, c.S3);
            uint temp_sp_500;
            temp_sp_500 = c.SP + 0x58;
            c.S2 = a.ReadU32(temp_sp_500);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, temp_sp_500, c.S2);
            uint temp_sp_501;
            temp_sp_501 = c.SP + 0x54;
            c.S1 = a.ReadU32(temp_sp_501);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, temp_sp_501, c.S1);
            uint temp_sp_502;
            temp_sp_502 = c.SP + 0x50;
            c.S0 = a.ReadU32(temp_sp_502);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, temp_sp_502, c.S0);
            uint temp_sp_503;
            temp_sp_503 = c.SP;
            // After SP moves up by 0x68, control reaches the end of the method and returns to the
            // caller.
            c.SP = c.SP + 0x68;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(0x68)), c.SP, temp_sp_503);
        }
    }
}
