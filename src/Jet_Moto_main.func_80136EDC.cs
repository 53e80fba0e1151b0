/*
 * Runs one fixed sequence of calls against emulated MIPS memory, passing values through the shared
 * CpuContext registers. It opens a 248-byte stack frame, saves RA and S0 to S5, and then makes a
 * chain of calls, most of which take the pointer 0x801C2F04 (held in S0) as their first argument.
 * Scratch areas at SP+0x18, 0x50, 0x88, 0xA0 and 0xB8 are filled by one group of calls and handed
 * to later ones, so the call order matters. The word returned by ReadWordSlot1040 is kept in S5
 * for two calls near the end. Each register and memory step is mirrored into Pgxp when tracking is
 * on, and the saved registers and SP are restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80136EDC(CpuContext c, IMemory m)
        {
            // The cast throws InvalidCastException if m is not a PSMemory; the typed view is used
            // for word reads and writes, while callees still receive the plain IMemory.
            var a = (PSMemory)m;
            // Records entry under this routine's own address.
            ExecutionTrace.Enter(0x80136EDCu);
            {
                // The old SP is kept in t only so Pgxp can be given both the source and the result
                // of the subtraction.
                uint t = c.SP;
                c.SP = unchecked(c.SP - 0x0000F8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -248, c.SP, t);
                // A0 becomes 0x80170000 + 0x626C = 0x8017626C, the sole register argument set up
                // for ReadWordSlot1040.
                c.A0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0); {
                    uint u = c.A0;
                    c.A0 = unchecked(c.A0 + 0x0000626C);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 25196, c.A0, u);
                }
                // RA and S0 to S5 go into the top of the frame, from SP+0xD8 to SP+0xF0. Every S
                // register is overwritten below, and each one is reloaded from these slots at the
                // end, so the offsets must match the restore block.
                a.WriteU32(unchecked(c.SP + 0x000000F0), c.RA);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(31, unchecked(c.SP + 0x000000F0), c.RA);
                a.WriteU32(unchecked(c.SP + 0x000000EC), c.S5);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(21, unchecked(c.SP + 0x000000EC), c.S5);
                a.WriteU32(unchecked(c.SP + 0x000000E8), c.S4);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(20, unchecked(c.SP + 0x000000E8), c.S4);
                a.WriteU32(unchecked(c.SP + 0x000000E4), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked(c.SP + 0x000000E4), c.S3);
                a.WriteU32(unchecked(c.SP + 0x000000E0), c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 0x000000E0), c.S2);
                a.WriteU32(unchecked(c.SP + 0x000000DC), c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 0x000000DC), c.S1);
                a.WriteU32(unchecked(c.SP + 0x000000D8), c.S0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(16, unchecked(c.SP + 0x000000D8), c.S0);
                // RA is set to the address after the call, as a MIPS jal would, so a callee that
                // saves or returns through RA sees the expected value.
                c.RA = 0x80136F08; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                ReadWordSlot1040(c, m);
                // S0 = 0x801C0000 + 0x2F04 = 0x801C2F04. It is held in a callee-saved register
                // because it is the first argument to most of the calls that follow.
                c.S0 = 0x801C0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0); {
                    uint u = c.S0;
                    c.S0 = unchecked(c.S0 + 0x00002F04);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 12036, c.S0, u);
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // S1 = 0x80130000 + 0x70B4 = 0x801370B4. It is passed in A1, A2 and A3 here and
                // again as A3 to func_801409F0, before S1 is reused as a stack pointer.
                c.S1 = 0x80130000; if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1); {
                    uint u = c.S1;
                    c.S1 = unchecked(c.S1 + 0x000070B4);
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, 28852, c.S1, u);
                }
                c.A1 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
                c.A2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                c.A3 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
                unchecked {
                    // V1 = 1 is written to SP+0x10, the stack slot for a fifth argument under the
                    // MIPS calling convention, just before func_8014DC84.
                    c.V1 = 0x00000000 | 0x00000001; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, 0);
                }
                // V0 still holds ReadWordSlot1040's result, since nothing between that call and
                // here writes V0. Copying it to S5 keeps it alive across the later calls, which
                // may overwrite V0.
                c.S5 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(21, 2, c.S5);
                a.WriteU32(unchecked(c.SP + 0x00000010), c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, unchecked(c.SP + 0x00000010), c.V1);
                c.RA = 0x80136F38; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DC84(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                // func_801409BC receives S0 and 0.
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x80136F44; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409BC(c, m);
                // SP+0x18 is a local area of up to 0x38 bytes, ending where SP+0x50 begins.
                // func_8014F294 gets it with 5 and 1, func_8014F270 gets it with 0, and
                // func_8014DE88 later receives it along with S0.
                c.A0 = unchecked(c.SP + 0x00000018);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, c.SP);
                unchecked {
                    c.A1 = 0x00000000 | 0x00000005; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 5, c.A1, 0);
                }
                unchecked {
                    c.A2 = 0x00000000 | 0x00000001; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 1, c.A2, 0);
                }
                c.RA = 0x80136F54; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F294(c, m);
                c.A0 = unchecked(c.SP + 0x00000018);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 24, c.A0, c.SP);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x80136F60; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F270(c, m);
                // S4 = SP+0x50 is filled by func_801409F0 with 101, 0 and 0x801370B4. It is later
                // handed to func_8014DEC8 and func_8014DA0C, so S4 must keep pointing here.
                c.S4 = unchecked(c.SP + 0x00000050);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 29, 80, c.S4, c.SP);
                c.A0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                unchecked {
                    c.A1 = 0x00000000 | 0x00000065; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 101, c.A1, 0);
                }
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 17, c.A3);
                c.RA = 0x80136F78; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_801409F0(c, m);
                // S1 is reused from this point on. Its earlier value, 0x801370B4, is no longer
                // needed after A3 was loaded above.
                c.S1 = unchecked(c.SP + 0x00000088);
                // SP+0x88 is passed to func_8014ECA8 together with S0, 0 and 18000. It is later
                // handed as the stacked argument to two of the func_8014DF08 calls.
                if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 29, 136, c.S1, c.SP);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                unchecked {
                    c.A3 = 0x00000000 | 0x00004650; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 18000, c.A3, 0);
                }
                c.RA = 0x80136F90; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014ECA8(c, m);
                // S2 = SP+0xA0 is filled by func_8014ED18 from S0 and 0, and is the stacked
                // argument for the last two func_8014DF08 calls.
                c.S2 = unchecked(c.SP + 0x000000A0);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(18, 29, 160, c.S2, c.SP);
                c.A0 = c.S2;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 18, c.A0);
                c.A1 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.RA = 0x80136FA4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014ED18(c, m);
                // S3 = SP+0xB8, an area of up to 0x20 bytes below the saved registers.
                c.S3 = unchecked(c.SP + 0x000000B8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(19, 29, 184, c.S3, c.SP);
                // The address is 0x801D0000 - 0x4874 = 0x801CB78C. The word read from there
                // becomes StoreRecordFields' second argument.
                c.A1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1); {
                    var @as = c.A1 - 0x00004874u;
                    c.A1 = a.ReadU32(@as);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(5, @as, c.A1);
                }
                c.A0 = c.S3;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 19, c.A0);
                unchecked {
                    c.A2 = 0x00000000 | 0x00000028; if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, 40, c.A2, 0);
                }
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                // The fifth-argument slot is zeroed for StoreRecordFields. The same slot is
                // overwritten before each later call, so each store has to stay just ahead of its
                // own call.
                a.WriteU32(unchecked(c.SP + 0x00000010), 0x00000000);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(0, unchecked(c.SP + 0x00000010), 0x00000000);
                c.RA = 0x80136FC4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                StoreRecordFields(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = unchecked(c.SP + 0x00000018); if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 24, c.A1, c.SP);
                c.RA = 0x80136FD0; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DE88(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 20, c.A1);
                c.RA = 0x80136FDC; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DEC8(c, m);
                // Five func_8014DF08 calls follow, all with S0 first. Their (A1, A2, A3, stacked)
                // arguments are (0, 0, 0, SP+0x88), (14, 0, 2, SP+0xB8), (14, 0, 1, SP+0x88), (14,
                // 0, 0, SP+0xA0) and (2, SP+0x88, 0, SP+0xA0).
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                a.WriteU32(unchecked(c.SP + 0x00000010), c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 0x00000010), c.S1);
                c.RA = 0x80136FF4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                unchecked {
                    c.A1 = 0x00000000 | 0x0000000E; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0);
                }
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                unchecked {
                    c.A3 = 0x00000000 | 0x00000002; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 2, c.A3, 0);
                }
                a.WriteU32(unchecked(c.SP + 0x00000010), c.S3);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(19, unchecked(c.SP + 0x00000010), c.S3);
                c.RA = 0x8013700C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                unchecked {
                    c.A1 = 0x00000000 | 0x0000000E; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0);
                }
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                unchecked {
                    c.A3 = 0x00000000 | 0x00000001; if (Pgxp.CpuTracking) PgxpCpu.Ori(7, 0, 1, c.A3, 0);
                }
                a.WriteU32(unchecked(c.SP + 0x00000010), c.S1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(17, unchecked(c.SP + 0x00000010), c.S1);
                c.RA = 0x80137024; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                unchecked {
                    c.A1 = 0x00000000 | 0x0000000E; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 14, c.A1, 0);
                }
                c.A2 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                a.WriteU32(unchecked(c.SP + 0x00000010), c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 0x00000010), c.S2);
                c.RA = 0x8013703C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                unchecked {
                    c.A1 = 0x00000000 | 0x00000002; if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, 2, c.A1, 0);
                }
                c.A2 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 17, c.A2);
                c.A3 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                a.WriteU32(unchecked(c.SP + 0x00000010), c.S2);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(18, unchecked(c.SP + 0x00000010), c.S2);
                c.RA = 0x80137054; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DF08(c, m);
                // A0 = 0x800E0000 - 0xC78 = 0x800DF388. func_80134E2C receives this, 0, and the
                // value saved in S5.
                c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0); {
                    uint u = c.A0;
                    c.A0 = c.A0 - 0x00000C78;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -3192, c.A0, u);
                }
                c.A1 = 0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(6, 21, c.A2);
                c.RA = 0x80137068; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_80134E2C(c, m);
                // A1 = 0x800E0000 - 0xC64 = 0x800DF39C, which is 20 bytes past the address given
                // to func_80134E2C. It is passed to func_8014E0E4 with S0.
                c.A1 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1); {
                    uint u = c.A1;
                    c.A1 = c.A1 - 0x00000C64;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -3172, c.A1, u);
                }
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x80137078; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014E0E4(c, m);
                // The SP+0x50 area and the S5 value are passed together to func_8014DA0C.
                c.A0 = c.S4;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 20, c.A0);
                c.A1 = c.S5;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                c.RA = 0x80137084; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014DA0C(c, m);
                // The last call takes only S0. Nothing after it reads V0, so its result is left in
                // V0 for this routine's caller.
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x8013708C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014E4AC(c, m);
                // The reloads read the same offsets as the saves, which returns RA and S0 to S5 to
                // the values they had on entry.
                c.RA = a.ReadU32(unchecked(c.SP + 0x000000F0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, unchecked(c.SP + 0x000000F0), c.RA);
                c.S5 = a.ReadU32(unchecked(c.SP + 0x000000EC)); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, unchecked(c.SP + 0x000000EC), c.S5);
                c.S4 = a.ReadU32(unchecked(c.SP + 0x000000E8)); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, unchecked(c.SP + 0x000000E8), c.S4);
                c.S3 = a.ReadU32(unchecked(c.SP + 0x000000E4)); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, unchecked(c.SP + 0x000000E4), c.S3);
                c.S2 = a.ReadU32(unchecked(c.SP + 0x000000E0)); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, unchecked(c.SP + 0x000000E0), c.S2);
                c.S1 = a.ReadU32(unchecked(c.SP + 0x000000DC)); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, unchecked(c.SP + 0x000000DC), c.S1);
                c.S0 = a.ReadU32(unchecked(c.SP + 0x000000D8)); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, unchecked(c.SP + 0x000000D8), c.S0);
                // Adding back 0xF8 returns SP to its value on entry. The scratch areas at SP+0x18
                // to SP+0xD8 then lie outside the frame, so callees must not have kept pointers to
                // them.
                uint u3 = c.SP;
                c.SP = unchecked(c.SP + 0x000000F8);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 248, c.SP, u3);
            }
        }
    }
}
