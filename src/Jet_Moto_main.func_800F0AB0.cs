/*
 * Two routines that run on a MIPS CPU state held in CpuContext. func_800F0AB0 reads a mode word
 * from globals just below 0x80170000 and uses it to pick a counter mode in S1 and a target in S0.
 * Then, between EnterCriticalSection and ExitCriticalSection, it either installs a VSyncCallback
 * or resets and programs a counter with ResetRCnt and SetRCnt and registers handlers through
 * InterruptCallback. Bytes and words at 0x80170000 minus 9244, 9240, 9236, 9232, 9228, 9227 and
 * 9226 are shared state: several are cleared or set early and read back later to choose a branch.
 * func_800F0D34 calls it with A0 set to 1. Each register and memory step is mirrored to PgxpCpu
 * when CpuTracking is on.
 */
namespace Recompiled
{
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using System.Runtime.CompilerServices;

    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// MIPS address: 0x800F0AB0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0AB0(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;

            // Records entry at the routine's MIPS address; the Block call inside the loop marks
            // each pass of the loop block for the same trace.
            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F0AB0u);

            // Opens a 32-byte frame and saves RA, S1 and S0 at SP+24, SP+20 and SP+16. The body
            // overwrites S0 and S1 and every call site overwrites RA, so the epilogue must reload
            // all three from these slots before returning.
            uint prevSP = c.SP;
            c.SP = c.SP - 32;
            // Each CpuTracking check mirrors the operation just performed into PgxpCpu, using MIPS
            // register numbers (29 is SP, 31 RA, 17 S1, 16 S0, 2 V0, 3 V1, 4 A0, 5 A1, 1 AT), so
            // the tracker sees the same values this code computes.
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -32, c.SP, prevSP);
            memory.WriteU32(c.SP + 24, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 24, c.RA);
            memory.WriteU32(c.SP + 20, c.S1);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(17, c.SP + 20, c.S1);
            memory.WriteU32(c.SP + 16, c.S0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(16, c.SP + 16, c.S0);
            c.V1 = 0;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(3, 0, c.V1);
            uint prevV1 = c.V1;
            c.V1 = c.V1 + 3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 3, c.V1, prevV1);

            // Counts V1 from 3 upward in steps of 3 while it is below 3000 as a signed value. The
            // body adds 3 a total of 999 times and the loop exits with V1 at 3000. Interrupts.Poll
            // runs at the top of every pass, including the final check that exits.
            while (true)
            {
                RecompOne.Runtime.Diagnostics.ExecutionTrace.Block(0x800F0AC8u);
                RecompOne.Runtime.Interrupts.Poll(c, m);
                uint prevV1_2 = c.V1;
                c.V0 = (int)c.V1 < 3000 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 3000, c.V0, prevV1_2);
                if (c.V0 == 0) break;
                uint prevV1_3 = c.V1;
                c.V1 = c.V1 + 3;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 3, c.V1, prevV1_3);
            }

            // One more step leaves V1 at 3003; V1 is then replaced by the load from 0x80170000 -
            // 9244 before it is compared again.
            uint prevV1_4 = c.V1;
            c.V1 = c.V1 + 3;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 3, c.V1, prevV1_4);
            // A1 keeps the address 0x80170000 - 9228 until the calls at the end, so the mode-5
            // path can write through it. This byte is cleared here and later decides between the
            // VSyncCallback path and the counter path.
            c.A1 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
            uint prevA1 = c.A1;
            c.A1 = c.A1 - 9228;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, -9228, c.A1, prevA1);
            memory.WriteU8(c.A1, (byte)0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A1, 0);
            // Clears the byte at -9227 and the word at -9232 and sets the byte at -9226 to 6.
            // Later branches may overwrite -9226 with 255 or 0 and increment -9227. The setup at
            // the end reads both back to choose the InterruptCallback arguments, and stores into
            // -9232.
            c.At = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            memory.WriteU8(c.At - 9227, (byte)0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 9227, 0);
            c.At = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            memory.WriteU32(c.At - 9232, (uint)0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(0, c.At - 9232, 0);
            uint prevZero = 0;
            c.V0 = 6;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 6, c.V0, prevZero);
            c.At = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
            memory.WriteU8(c.At - 9226, (byte)c.V0);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 9226, c.V0);
            // S1 starts as 0xF2000000. Each mode branch ORs in 2, or reloads it and ORs in 3. S1
            // is later the first argument to both ResetRCnt and SetRCnt.
            c.S1 = unchecked((uint)(int)-234881024);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(17, c.S1);
            c.V1 = 0x80170000u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(3, c.V1);
            // Loads the mode word from 0x80170000 - 9244 into V1; the branches below compare it as
            // a signed value against 2, 3, 0, 5 and 70.
            uint addrV1_lw = c.V1 - 9244;
            c.V1 = memory.ReadU32(addrV1_lw);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addrV1_lw, c.V1);
            uint prevZero2 = 0;
            c.V0 = 2;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 2, c.V0, prevZero2);

            // computeRate routes to the division path that derives S0 from the mode word.
            // skipTimerSetup jumps straight to the epilogue without entering the critical section.
            bool computeRate = false;
            bool skipTimerSetup = false;

            // Mode 2: S0 becomes 17640 and S1 becomes 0xF2000002.
            if (c.V1 == c.V0)
            {
                uint prevS1 = c.S1;
                c.S1 = c.S1 | 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 17, 2, c.S1, prevS1);
                uint prevZero13 = 0;
                c.S0 = 17640;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, 17640, c.S0, prevZero13);
            }
            else
            {
                uint prevS1_2 = c.S1;
                c.S1 = c.S1 | 2;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 17, 2, c.S1, prevS1_2);
                uint prevV1_slti = c.V1;
                // Signed compare: modes below 3, other than 2, are 0, 1 and any negative value.
                // Mode 0 is handled below; 1 and negatives go to computeRate.
                c.V0 = (int)c.V1 < 3 ? 1u : 0u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 3, c.V0, prevV1_slti);
                if (c.V0 != 0)
                {
                    // Mode 0 sets the byte at -9226 to 255 and skips all counter and callback
                    // setup. The globals cleared above and that byte are its only lasting effects.
                    if (c.V1 == 0)
                    {
                        uint prevZero3 = 0;
                        c.V0 = 255;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 255, c.V0, prevZero3);
                        c.At = 0x80170000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        memory.WriteU8(c.At - 9226, (byte)c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 9226, c.V0);
                        skipTimerSetup = true;
                    }
                    else
                    {
                        uint prevZero4 = 0;
                        c.V0 = 255;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 255, c.V0, prevZero4);
                        computeRate = true;
                    }
                }
                else
                {
                    uint prevZero8 = 0;
                    c.V0 = 3;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 3, c.V0, prevZero8);
                    // Mode 3: S0 becomes 35280, twice the mode-2 value, and S1 becomes 0xF2000002.
                    if (c.V1 == c.V0)
                    {
                        uint prevZero9 = 0;
                        c.V0 = 5;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 5, c.V0, prevZero9);
                        uint prevZero12 = 0;
                        c.S0 = 35280;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, 35280, c.S0, prevZero12);
                    }
                    else
                    {
                        uint prevZero10 = 0;
                        c.V0 = 5;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 5, c.V0, prevZero10);
                        // Mode 4 and any mode above 5 go to computeRate.
                        if (c.V1 != c.V0)
                        {
                            computeRate = true;
                        }
                        else
                        {
                            // Mode 5 clears the byte at -9226, which later sends the counter path
                            // into the InterruptCallback(0, 0) branch. A0 is read only here and is
                            // the caller's argument. Nonzero reloads S1 as 0xF2000003 and sets S0
                            // to 1. Zero leaves S0 as the caller passed it and writes 1 to the
                            // byte at -9228 through A1, which makes the setup take the
                            // VSyncCallback path, where S0 is not used.
                            c.At = 0x80170000u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            memory.WriteU8(c.At - 9226, (byte)0);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.At - 9226, 0);
                            if (c.A0 != 0)
                            {
                                uint prevZero5 = 0;
                                c.V0 = 1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, prevZero5);
                                c.S1 = unchecked((uint)(int)-234881024);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(17, c.S1);
                                uint prevS1_3 = c.S1;
                                c.S1 = c.S1 | 3;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(17, 17, 3, c.S1, prevS1_3);
                                uint prevZero7 = 0;
                                c.S0 = 1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(16, 0, 1, c.S0, prevZero7);
                            }
                            else
                            {
                                uint prevZero6 = 0;
                                c.V0 = 1;
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 0, 1, c.V0, prevZero6);
                                memory.WriteU8(c.A1, (byte)c.V0);
                                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A1, c.V0);
                            }
                        }
                    }
                }
            }

            // Derives S0 from the mode word. A0 points at 0x80170000 - 9240, and the word there is
            // checked first.
            if (computeRate)
            {
                c.A0 = 0x80170000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                uint prevA0 = c.A0;
                c.A0 = c.A0 - 9240;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(4, 4, -9240, c.A0, prevA0);
                uint addrV0_lw = c.A0;
                c.V0 = memory.ReadU32(addrV0_lw);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(2, addrV0_lw, c.V0);
                // A nonzero word at -9240 skips all setup, even though computeRate was chosen.
                if (c.V0 != 0)
                {
                    skipTimerSetup = true;
                }
                else
                {
                    // Reloads V1 from A0 - 4, the same mode word at -9244 read earlier, then
                    // divides a signed constant by it. At 70 or more the dividend is 0x00409980
                    // (4233600); below 70 it is 0x00204CC0 (2116800). Mode 100 gives 42336, mode
                    // 60 gives 35280 and mode 4 gives 529200.
                    uint addrV1_lw2 = c.A0 - 4;
                    c.V1 = memory.ReadU32(addrV1_lw2);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(3, addrV1_lw2, c.V1);
                    uint prevV1_slti2 = c.V1;
                    c.V0 = (int)c.V1 < 70 ? 1u : 0u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Slti(2, 3, 70, c.V0, prevV1_slti2);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x00200000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                        c.V0 = 0x00400000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                        uint prevV0_2 = c.V0;
                        c.V0 = c.V0 | 39296;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 39296, c.V0, prevV0_2);
                        uint _lhs2 = c.V0, _rhs2 = c.V1;
                        // Signed MIPS division with the quotient in LO and the remainder in HI. A
                        // zero divisor leaves LO and HI unchanged, and 0x80000000 / -1 yields LO
                        // 0x80000000, HI 0 instead of throwing in C#.
                        if (_rhs2 != 0) { if (_lhs2 == 0x80000000u && _rhs2 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; } else { c.LO = (uint)((int)_lhs2 / (int)_rhs2); c.HI = (uint)((int)_lhs2 % (int)_rhs2); } }
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 3, c.HI, c.LO, _lhs2, _rhs2, true);
                        // Bios.Break is raised after the division when the divisor is zero. It is
                        // also raised below when the dividend is 0x80000000 and the divisor is -1.
                        // Otherwise execution falls through and V0 takes the quotient from LO.
                        if (c.V1 == 0) { Bios.Break(c, m); }
                        c.At = 0xffffffff;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
                        if (c.V1 != c.At)
                        {
                            c.At = unchecked((uint)(int)-2147483648);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        }
                        else
                        {
                            c.At = unchecked((uint)(int)-2147483648);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            if (c.V0 == c.At) { Bios.Break(c, m); }
                        }
                        c.V0 = c.LO;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                    }
                    else
                    {
                        c.V0 = 0x00200000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                        uint prevV0 = c.V0;
                        c.V0 = c.V0 | 19648;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(2, 2, 19648, c.V0, prevV0);
                        uint _lhs = c.V0, _rhs = c.V1;
                        if (_rhs != 0) { if (_lhs == 0x80000000u && _rhs == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0; } else { c.LO = (uint)((int)_lhs / (int)_rhs); c.HI = (uint)((int)_lhs % (int)_rhs); } }
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Div(2, 3, c.HI, c.LO, _lhs, _rhs, true);
                        if (c.V1 == 0) { Bios.Break(c, m); }
                        c.At = 0xffffffff;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(1, c.At);
                        if (c.V1 != c.At)
                        {
                            c.At = unchecked((uint)(int)-2147483648);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        }
                        else
                        {
                            c.At = unchecked((uint)(int)-2147483648);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                            if (c.V0 == c.At) { Bios.Break(c, m); }
                        }
                        c.V0 = c.LO;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Mflo(2, c.V0, c.LO);
                        // Below 70, the byte at A0 + 13 (0x80170000 - 9227) is incremented from
                        // the 0 written above to 1. This later selects handler address 0x800F0A60
                        // for InterruptCallback.
                        c.V1 = memory.ReadU8(c.A0 + 13u);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(3);
                        uint prevV1_6 = c.V1;
                        c.V1 = c.V1 + 1;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(3, 3, 1, c.V1, prevV1_6);
                        memory.WriteU8(c.A0 + 13u, (byte)c.V1);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.InvalidateMem(c.A0 + 13u, c.V1);
                    }
                    // S0 takes the quotient, but only its low 16 bits reach SetRCnt. Mode 4's
                    // 529200 (0x81330) is passed as 0x1330 (4912); mode 60's 35280 passes
                    // unchanged.
                    c.S0 = c.V0;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(16, 2, c.S0);
                }
            }

            // The byte at -9228 picks the path. Nonzero, which this routine writes only in mode 5
            // with A0 zero, installs VSyncCallback with the word at -9236 as its argument. Zero
            // resets and programs the counter instead. Both branches start with
            // EnterCriticalSection and share the ExitCriticalSection call below.
            if (!skipTimerSetup)
            {
                c.V0 = 0x80170000u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                c.V0 = memory.ReadU8(c.V0 - 9228);
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                if (c.V0 != 0)
                {
                    // Before each call, RA is set to the address following the call site, as a
                    // MIPS jal would, so the callee sees the return address it expects.
                    c.RA = 0x800F0C5Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    EnterCriticalSection(c, m);
                    c.A0 = 0x80170000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    uint addrA0_lw = c.A0 - 9236;
                    c.A0 = memory.ReadU32(addrA0_lw);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(4, addrA0_lw, c.A0);
                    c.RA = 0x800F0C6Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    VSyncCallback(c, m);
                }
                else
                {
                    c.RA = 0x800F0C7Cu;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    EnterCriticalSection(c, m);
                    // Calls ResetRCnt(S1), then SetRCnt(S1, S0 & 0xFFFF, 4096). In mode 2 that is
                    // SetRCnt(0xF2000002, 17640, 4096); via func_800F0D34 in mode 5 it is
                    // SetRCnt(0xF2000003, 1, 4096).
                    c.A0 = c.S1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, c.A0);
                    c.RA = 0x800F0C84u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    ResetRCnt(c, m);
                    c.A0 = c.S1;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 17, c.A0);
                    uint prevS0 = c.S0;
                    c.A1 = c.S0 & 65535;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Andi(5, 16, 65535, c.A1, prevS0);
                    uint prevZero15 = 0;
                    c.A2 = 4096;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(6, 0, 4096, c.A2, prevZero15);
                    c.RA = 0x800F0C94u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                    SetRCnt(c, m);
                    c.A0 = 0x80170000u;
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                    c.A0 = memory.ReadU8(c.A0 - 9226);
                    if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                    // A zero byte at -9226, written only in mode 5 by this routine, triggers
                    // InterruptCallback(0, 0). The V0 that call returns is stored in the word at
                    // -9232. InterruptCallback is then called again with A0 reloaded from the same
                    // byte and A1 = 0x800F0A20.
                    if (c.A0 == 0)
                    {
                        c.A0 = 0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(4, 0, c.A0);
                        c.A1 = 0;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Move(5, 0, c.A1);
                        c.RA = 0x800F0CB4u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        InterruptCallback(c, m);
                        c.A0 = 0x80170000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(4, c.A0);
                        c.A0 = memory.ReadU8(c.A0 - 9226);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(4);
                        c.At = 0x80170000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(1, c.At);
                        memory.WriteU32(c.At - 9232, c.V0);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(2, c.At - 9232, c.V0);
                        c.A1 = 0x800F0000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                        uint prevA1_3 = c.A1;
                        c.A1 = c.A1 + 2592;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, 2592, c.A1, prevA1_3);
                        c.RA = 0x800F0CD4u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                        InterruptCallback(c, m);
                    }
                    else
                    {
                        // A0 still holds the nonzero byte from -9226, 6 as written above for modes
                        // 2, 3 and the division path, and becomes the first argument. The byte at
                        // -9227 chooses A1: zero passes the word at -9236, while nonzero, set by
                        // the below-70 division, passes 0x800F0A60.
                        c.V0 = 0x80170000u;
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(2, c.V0);
                        c.V0 = memory.ReadU8(c.V0 - 9227);
                        if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Invalidate(2);
                        if (c.V0 == 0)
                        {
                            c.A1 = 0x80170000u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                            uint addrA1_lw = c.A1 - 9236;
                            c.A1 = memory.ReadU32(addrA1_lw);
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(5, addrA1_lw, c.A1);
                            c.RA = 0x800F0D00u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            InterruptCallback(c, m);
                        }
                        else
                        {
                            c.A1 = 0x800F0000u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lui(5, c.A1);
                            uint prevA1_2 = c.A1;
                            c.A1 = c.A1 + 2656;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(5, 5, 2656, c.A1, prevA1_2);
                            c.RA = 0x800F0D18u;
                            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                            InterruptCallback(c, m);
                        }
                    }
                }
                // Closes the critical section opened by whichever setup branch ran; skipped paths
                // never entered it and so never reach this call.
                c.RA = 0x800F0D20u;
                if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
                ExitCriticalSection(c, m);
            }

            // Restores RA, S1 and S0 from the frame and pops 32 bytes, so the caller gets back its
            // own S0, S1 and the stack pointer it passed in.
            uint addrRA_lw = c.SP + 24u;
            c.RA = memory.ReadU32(addrRA_lw);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addrRA_lw, c.RA);
            uint addrS1_lw = c.SP + 20u;
            c.S1 = memory.ReadU32(addrS1_lw);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(17, addrS1_lw, c.S1);
            uint addrS0_lw = c.SP + 16u;
            c.S0 = memory.ReadU32(addrS0_lw);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(16, addrS0_lw, c.S0);
            uint prevSP_2 = c.SP;
            c.SP = c.SP + 32;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 32, c.SP, prevSP_2);
            return;
        }

        /// <summary>
        /// MIPS address: 0x800F0D34
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F0D34(CpuContext c, IMemory m)
        {
            var memory = (PSMemory)m;

            RecompOne.Runtime.Diagnostics.ExecutionTrace.Enter(0x800F0D34u);

            // Opens a 24-byte frame that saves only RA at SP+16, because the nested call
            // overwrites RA.
            uint prevSP = c.SP;
            c.SP = c.SP - 24;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, -24, c.SP, prevSP);
            memory.WriteU32(c.SP + 16, c.RA);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Sw(31, c.SP + 16, c.RA);
            // Calls func_800F0AB0 with A0 = 1. A0 matters there only in mode 5, where it selects
            // S1 = 0xF2000003 and S0 = 1 and the counter path, rather than setting the -9228 byte
            // that leads to VSyncCallback.
            uint prevZero = 0;
            c.A0 = 1;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Ori(4, 0, 1, c.A0, prevZero);
            c.RA = 0x800F0D44u;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Const(31, c.RA);
            func_800F0AB0(c, m);
            // Reloads RA from the frame and releases the 24 bytes, so SP returns to its entry
            // value.
            uint addrRA_lw = c.SP + 16u;
            c.RA = memory.ReadU32(addrRA_lw);
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Lw(31, addrRA_lw, c.RA);
            uint prevSP_2 = c.SP;
            c.SP = c.SP + 24;
            if (RecompOne.Runtime.Pgxp.Pgxp.CpuTracking) RecompOne.Runtime.Pgxp.PgxpCpu.Addi(29, 29, 24, c.SP, prevSP_2);
            return;
        }
    }
}
