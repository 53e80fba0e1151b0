/*
 * Recompiled guest routines that run against a CpuContext register file and PSMemory, mirroring
 * each register or memory write into PgxpCpu when Pgxp.CpuTracking is on. func_80132F0C checks a
 * block at 0x800161A8 in order: a fixed constant, a word that must equal 67, an optional match
 * against the caller's A0, and a pointer back to the block's own start. It reports mismatches
 * through func_800E2664 and func_800E2654, then walks a counted list of entries, handing each to
 * func_8010D1AC. func_801330B8 chains three calls around one value from func_800FB1CC and returns
 * it. The last three methods read, set and clear one shared word at GP+0x48C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80132F0C(CpuContext c, IMemory m)
        {
            // The cast assumes the IMemory passed in is a PSMemory; any other implementation
            // throws InvalidCastException here.
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80132F0Cu);
            // Prologue opens a 48-byte frame and saves S0–S3 and RA at SP+24..40, so the calls
            // below may clobber them; the epilogue reloads the same slots. stackPointer keeps the
            // pre-decrement SP only for the PGXP record.
            uint stackPointer = c.SP;
            c.SP -= 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-48), c.SP, stackPointer);
            ram.WriteU32(c.SP + 24, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 24, c.S0);
            // S0 becomes 0x800161A8, the base of the checked block, and is then reused as a cursor
            // that walks forward through it.
            c.S0 = 0x80010000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // Each PgxpCpu call replays the instruction just executed using MIPS register numbers
            // (29 = SP, 16 = S0, 31 = RA) and, for arithmetic, the value before the write; that is
            // why temporaries like __s0 capture a register before it is overwritten.
            uint __s0 = c.S0;
            c.S0 = c.S0 | 0x61a8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, unchecked((ushort)0x61a8u), c.S0, __s0);
            ram.WriteU32(c.SP + 40, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40, c.RA);
            ram.WriteU32(c.SP + 36, c.S3);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 36, c.S3);
            ram.WriteU32(c.SP + 32, c.S2);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 32, c.S2);
            ram.WriteU32(c.SP + 28, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 28, c.S1);
            uint __s0_0 = c.S0;
            // The first word of the block is compared with the constant 0x50535844 built in V0.
            c.V1 = ram.ReadU32(__s0_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s0_0, c.V1);
            c.V0 = 0x50530000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __v0 = c.V0;
            c.V0 = c.V0 | 0x5844u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)0x5844u), c.V0, __v0);
            // Both arms copy the caller's A1 into S3 so it survives every call; S3 is later passed
            // as A2 on each loop pass.
            if (c.V1 == c.V0)
            {
                c.S3 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
            }
            else
            {
                c.S3 = c.A1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(19, 5, c.S3);
                // On mismatch, func_800E2664 gets A0 = 0x800DF104 (0x800E0000 − 0xEFC), then
                // func_800E2654 gets A0 = 0xFFFFFFFF; nothing here stops afterwards, so once they
                // return the next check runs.
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __a0 = c.A0;
                c.A0 = c.A0 - 0xefcu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xefc), c.A0, __a0);
                // RA is loaded with the guest return address before each call, as a jal would; the
                // callee runs as an ordinary C# call and returns here regardless.
                c.RA = 0x80132F50u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.A0 = 0xffffffffu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                c.RA = 0x80132F58u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2654(c, m);
            }
            // Second check: the word at 0x800161AC must equal 67.
            c.S0 = 0x80010000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            uint __s0_1 = c.S0;
            c.S0 = c.S0 | 0x61acu;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, unchecked((ushort)0x61acu), c.S0, __s0_1);
            uint __s0_2 = c.S0;
            c.V1 = ram.ReadU32(__s0_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s0_2, c.V1);
            uint __v0_0 = 0u;
            c.V0 = 67u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)67), c.V0, __v0_0);
            if (c.V1 != c.V0)
            {
                // On mismatch there are two func_800E2664 calls, first with A0 = 0x800DF12C, then
                // with A0 = 0x800DF158, the value actually found in A1 and the expected 67 in A2;
                // func_800E2654(−1) follows.
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __a0_0 = c.A0;
                c.A0 = c.A0 - 0xed4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xed4), c.A0, __a0_0);
                c.RA = 0x80132F80u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                // S0 is read after the call, relying on func_800E2664 leaving S0 at 0x800161AC.
                uint __s0_3 = c.S0;
                c.A1 = ram.ReadU32(__s0_3);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __s0_3, c.A1);
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __a0_1 = c.A0;
                c.A0 = c.A0 - 0xea8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xea8), c.A0, __a0_1);
                uint __a2 = 0u;
                c.A2 = 67u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(6, 0, unchecked((ushort)67), c.A2, __a2);
                c.RA = 0x80132F94u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.A0 = 0xffffffffu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                c.RA = 0x80132F9Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2654(c, m);
            }
            c.S0 = 0x80010000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
            // A0 is the caller's first argument when both checks passed; after a mismatch it holds
            // whatever the calls above left. Zero skips the third check, and S0 simply becomes
            // 0x800161B0.
            if (c.A0 == 0u)
            {
                uint __s0_4 = c.S0;
                c.S0 = c.S0 | 0x61b0u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, unchecked((ushort)0x61b0u), c.S0, __s0_4);
            }
            else
            {
                uint __s0_5 = c.S0;
                c.S0 = c.S0 | 0x61b0u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 16, unchecked((ushort)0x61b0u), c.S0, __s0_5);
                uint __s0_6 = c.S0;
                c.V0 = ram.ReadU32(__s0_6);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s0_6, c.V0);
                // A non-zero A0 is compared with the word at 0x800161B0; equality means nothing is
                // reported.
                if (c.A0 != c.V0)
                {
                    uint __s0_7 = c.S0;
                    c.V0 = ram.ReadU32(__s0_7);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s0_7, c.V0);
                    // On mismatch A1 defaults to 0x801CB8B0 and switches to 0x801CB8A8 when the
                    // stored word is unsigned-less than A0 (stored 5, A0 7 gives 0x801CB8A8).
                    // func_800E2664 is then called with A0 = 0x800DF190 and that A1.
                    c.A1 = 0x801D0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    uint __a1 = c.A1;
                    c.A1 = c.A1 - 0x4750u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-0x4750), c.A1, __a1);
                    uint __v0_7 = c.V0;
                    uint __a0_2 = c.A0;
                    c.V0 = (uint)(__v0_7 < __a0_2 ? 1 : 0);
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 4, c.V0, __v0_7, __a0_2);
                    if (c.V0 != 0)
                    {
                        c.A1 = 0x801D0000u;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                        uint __a1_0 = c.A1;
                        c.A1 = c.A1 - 0x4758u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)-0x4758), c.A1, __a1_0);
                    }
                    c.A0 = 0x800E0000u;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    uint __a0_3 = c.A0;
                    c.A0 = c.A0 - 0xe70u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xe70), c.A0, __a0_3);
                    c.RA = 0x80132FE8u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                }
            }
            // S0 moves to 0x800161B4, whose word must equal the address 0x800161A8, so the block
            // must point back at its own start.
            uint __s0_8 = c.S0;
            c.S0 = c.S0 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, __s0_8);
            uint __s0_9 = c.S0;
            c.V1 = ram.ReadU32(__s0_9);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, __s0_9, c.V1);
            c.V0 = 0x80010000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            uint __v0_8 = c.V0;
            c.V0 = c.V0 | 0x61a8u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, unchecked((ushort)0x61a8u), c.V0, __v0_8);
            bool reportFailure;
            if (c.V1 == c.V0)
            {
                // On a match, the word at 0x800161B8 goes to func_8010C05C in A0. The word at S0
                // is then re-read after the call and cached at GP+0x7B8, where every loop pass
                // reloads it as A1.
                uint __s0_10 = c.S0;
                c.S0 = c.S0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, __s0_10);
                uint __s0_12 = c.S0;
                c.A0 = ram.ReadU32(__s0_12);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __s0_12, c.A0);
                c.RA = 0x8013304Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8010C05C(c, m);
                uint __s0_13 = c.S0;
                c.V0 = ram.ReadU32(__s0_13);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s0_13, c.V0);
                uint __s0_14 = c.S0;
                c.S0 = c.S0 + 8u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)8), c.S0, __s0_14);
                uint __gp = c.GP + 0x7b8u;
                ram.WriteU32(__gp, c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x7b8u, c.V0);
                // S2 is the entry count stored at 0x800161C0, and S1 counts the entries handled,
                // starting from 0.
                uint __s0_15 = c.S0;
                c.S2 = ram.ReadU32(__s0_15);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __s0_15, c.S2);
                c.S1 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(17, 0, c.S1);
                reportFailure = false;
                // A zero count skips the loop and leaves reportFailure false, so the function
                // returns without a further report. Both arms advance S0 to 0x800161C4, the first
                // entry.
                if (c.S2 == 0)
                {
                    uint __s0_16 = c.S0;
                    c.S0 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, __s0_16);
                }
                else
                {
                    uint __s0_17 = c.S0;
                    c.S0 = c.S0 + 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, __s0_17);
                    // Each pass polls interrupts and loads the entry at S0. A zero entry stops the
                    // walk and takes the report path. Otherwise S0 and S1 advance and
                    // func_8010D1AC gets the entry, the cached GP+0x7B8 word and S3. Example: a
                    // count of 3 reads 0x800161C4, 0x800161C8 and 0x800161CC.
                    do
                    {
                        ExecutionTrace.Block(0x80133068u);
                        Interrupts.Poll(c, m);
                        uint __s0_18 = c.S0;
                        c.V0 = ram.ReadU32(__s0_18);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __s0_18, c.V0);
                        c.A2 = c.S3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 19, c.A2);
                        if (c.V0 == 0)
                        {
                            reportFailure = true;
                            break;
                        }
                        uint __s0_19 = c.S0;
                        c.A0 = ram.ReadU32(__s0_19);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, __s0_19, c.A0);
                        uint __gp_0 = c.GP + 0x7b8u;
                        c.A1 = ram.ReadU32(__gp_0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(5, __gp_0, c.A1);
                        uint __s0_20 = c.S0;
                        c.S0 = c.S0 + 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, __s0_20);
                        uint __s1_0 = c.S1;
                        c.S1 = c.S1 + 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(17, 17, unchecked((short)1), c.S1, __s1_0);
                        c.RA = 0x8013308Cu;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_8010D1AC(c, m);
                        uint __s1_1 = c.S1;
                        uint __s2 = c.S2;
                        // An unsigned S1 < S2 test decides whether to run another pass. Because S1
                        // is bumped before the call, exactly S2 calls are made when no entry is
                        // zero.
                        c.V0 = (uint)(__s1_1 < __s2 ? 1 : 0);
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 17, 18, c.V0, __s1_1, __s2);
                    } while (c.V0 != 0);
                }
            }
            else
            {
                // Self-pointer mismatch: func_800E2664 is called with 0x800DF1C8, then with
                // 0x800DF214, then func_800E2654(−1) runs, and control falls into the shared
                // report below.
                uint __s0_11 = c.S0;
                c.S0 = c.S0 + 4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)4), c.S0, __s0_11);
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __a0_4 = c.A0;
                c.A0 = c.A0 - 0xe38u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xe38), c.A0, __a0_4);
                c.RA = 0x80133010u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __a0_5 = c.A0;
                c.A0 = c.A0 - 0xdecu;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xdec), c.A0, __a0_5);
                c.RA = 0x80133020u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
                c.A0 = 0xffffffffu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                c.RA = 0x80133028u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2654(c, m);
                reportFailure = true;
            }
            // Reached from a zero entry or a self-pointer mismatch; it makes one more
            // func_800E2664 call with A0 = 0x800DF24C.
            if (reportFailure)
            {
                ExecutionTrace.Block(0x80133028u);
                Interrupts.Poll(c, m);
                c.A0 = 0x800E0000u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                uint __a0_6 = c.A0;
                c.A0 = c.A0 - 0xdb4u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)-0xdb4), c.A0, __a0_6);
                c.RA = 0x80133038u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
            }
            // The epilogue reloads RA and S0–S3 from the frame and pops the 48 bytes, so the
            // caller sees its saved registers unchanged.
            uint __sp = c.SP + 40u;
            c.RA = ram.ReadU32(__sp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __sp, c.RA);
            uint __sp_0 = c.SP + 36u;
            c.S3 = ram.ReadU32(__sp_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, __sp_0, c.S3);
            uint __sp_1 = c.SP + 32u;
            c.S2 = ram.ReadU32(__sp_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, __sp_1, c.S2);
            uint __sp_2 = c.SP + 28u;
            c.S1 = ram.ReadU32(__sp_2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __sp_2, c.S1);
            uint __sp_3 = c.SP + 24u;
            c.S0 = ram.ReadU32(__sp_3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __sp_3, c.S0);
            uint __sp_4 = c.SP;
            c.SP = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)48), c.SP, __sp_4);
        }

        /// <summary>
        /// func_801330B8 opens a 32-byte frame and keeps the caller's A0 in S1. It holds the V0 of
        /// func_800FB1CC in S0 and passes it alone to func_800FB0E4. It then passes it to
        /// func_800FB248 with the saved A0 as A1 and returns it in V0. S0 and S1 are restored
        /// before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801330B8(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x801330B8u);
            uint stackPointer = c.SP;
            c.SP -= 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)-32), c.SP, stackPointer);
            ram.WriteU32(c.SP + 20, c.S1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
            c.S1 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
            ram.WriteU32(c.SP + 24, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24, c.RA);
            ram.WriteU32(c.SP + 16, c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.RA = 0x801330D0u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 is unchanged since entry, so func_800FB1CC receives the caller's first argument
            // while S1 keeps a copy for later.
            func_800FB1CC(c, m);
            c.S0 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x801330DCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB0E4(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.A1 = c.S1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 17, c.A1);
            c.RA = 0x801330E8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800FB248(c, m);
            c.V0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 16, c.V0);
            uint __sp = c.SP + 24u;
            c.RA = ram.ReadU32(__sp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, __sp, c.RA);
            uint __sp_0 = c.SP + 20u;
            c.S1 = ram.ReadU32(__sp_0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, __sp_0, c.S1);
            uint __sp_1 = c.SP + 16u;
            c.S0 = ram.ReadU32(__sp_1);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, __sp_1, c.S0);
            uint __sp_2 = c.SP;
            c.SP = c.SP + 32u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, __sp_2);
        }

        /// <summary>
        /// Returns in V0 the word at GP+0x48C, which SetStatusFlag sets to 1 and ClearStatusFlag to
        /// 0. It needs no frame because it calls nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetStatusFlag(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80133104u);
            uint __gp = c.GP + 0x48cu;
            c.V0 = ram.ReadU32(__gp);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, __gp, c.V0);
        }

        /// <summary>
        /// Writes 1 to the word at GP+0x48C and also leaves 1 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetStatusFlag(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80133110u);
            uint __v0 = 0u;
            c.V0 = 0x1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)0x1), c.V0, __v0);
            uint __gp = c.GP + 0x48cu;
            ram.WriteU32(__gp, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.GP + 0x48cu, c.V0);
        }

        /// <summary>
        /// Stores the zero register into the word at GP+0x48C; unlike SetStatusFlag, it leaves V0
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearStatusFlag(CpuContext c, IMemory m)
        {
            var ram = (PSMemory)m;
            ExecutionTrace.Enter(0x80133120u);
            ram.WriteU32(c.GP + 0x48cu, 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.GP + 0x48cu, 0u);
        }
    }
}
