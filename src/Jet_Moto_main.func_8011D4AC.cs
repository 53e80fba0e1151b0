/*
 * Polls a CD operation on a schedule set by VSync and restarts or refreshes it as needed, with
 * small accessors for the words kept in the global area from GP+956 to GP+972. func_8011D4AC
 * samples the VSync count and, only on exact multiples of 15, asks CdSync for a status without
 * blocking. Depending on that status and on how the word at GP+964 compares with the words at
 * GP+968 and GP+972, it does nothing, reissues a command through func_8011D580, or refreshes
 * GP+964 from the drive and sends command 17 through CdControlF. func_8011D580 converts the GP+972
 * word into a position buffer, calls func_8011D2B8, issues its command with that buffer, resets
 * GP+964 to GP+972 and bumps the counter at GP+960. Each method reproduces a MIPS routine on
 * CpuContext registers, and every register write is echoed to PgxpCpu when Pgxp.CpuTracking is on.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Takes no arguments. It builds a 32-byte frame with RA saved at SP+24 and a scratch
        /// buffer at SP+16, which CdSync writes and from which CdPosToInt reads starting at SP+21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D4AC(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D4ACu);
            uint t = (uint)(c.SP);
            // Every path falls through to the matching +32 at the end, so the frame is always
            // released.
            c.SP = c.SP - (uint)0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, unchecked((uint)c.SP), t);
            mem.WriteU32((uint)(c.SP + 24), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 24), c.RA);
            // A0 = -1 (all bits set) is the argument to VSync, whose result comes back in V0 and
            // drives the schedule below.
            c.A0 = (uint)unchecked(uint.MaxValue);
            if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            // RA is set to the address after the call, as a jal would. The copy saved at SP+24 is
            // what gets restored at the end, because the callees overwrite RA.
            c.RA = (uint)0x8011D4BCu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            VSync(c, m);
            // Lines from here compute V0/15 with the 0x88888889 multiplier: the high word plus V0,
            // shifted right by 3. For V0 = 45, HI = -21, giving -21+45 = 24 and 24>>3 = 3. For V0
            // = 46, HI = -22, giving 24 again and also 3.
            c.V1 = (uint)0x88880000u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, 2290614272);
            uint _79060 = (uint)c.V1;
            c.V1 = (uint)(c.V1 | (uint)34953);
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 3, 34953, c.V1, _79060);
            uint _79088 = (uint)(c.V0);
            uint _79090 = (uint)(c.V1);
            long _79094 = (long)(int)_79088 * (long)(int)_79090;
            c.LO = (uint)_79094;
            c.HI = (uint)(_79094 >> 32);
            if (Pgxp.CpuTracking) PgxpCpu.Mult(2, 3, c.HI, c.LO, _79088, _79090, true);
            uint _79110 = (uint)(c.V0);
            // V1 holds the sign of V0 (0 or -1). Subtracting it below rounds the quotient toward
            // zero when the count is negative.
            c.V1 = unchecked((uint)((int)c.V0 >> 31));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(3, 2, 31, c.V1, _79110);
            c.A2 = (uint)c.HI;
            if (Pgxp.CpuTracking) PgxpCpu.Mfhi(6, c.A2, c.HI);
            uint _79136 = (uint)(c.A2);
            uint _79138 = (uint)(c.V0);
            c.A0 = (uint)(c.A2 + c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Add(4, 6, 2, c.A0, _79136, _79138);
            uint _79158 = (uint)(c.A0);
            c.A0 = unchecked((uint)((int)c.A0 >> 3));
            if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 4, 3, c.A0, _79158);
            uint _79178 = (uint)(c.A0);
            uint _79180 = (uint)(c.V1);
            c.A0 = (uint)(c.A0 - (uint)(c.V1));
            if (Pgxp.CpuTracking) PgxpCpu.Sub(4, 4, 3, c.A0, _79178, _79180);
            uint _79202 = (uint)(c.A0);
            // V1 = quotient*16 - quotient = quotient*15. It equals V0 only when V0 is an exact
            // multiple of 15, so 45 passes and 46 (45 != 46) does not.
            c.V1 = (uint)(c.A0 << 4);
            if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 4, 4, c.V1, _79202);
            uint _79218 = (uint)(c.V1);
            uint _79220 = (uint)(c.A0);
            c.V1 = (uint)(c.V1 - (uint)(c.A0));
            if (Pgxp.CpuTracking) PgxpCpu.Sub(3, 3, 4, c.V1, _79218, _79220);
            uint _ori1SrcSkip;
            uint _ori1Src;
            uint _spForSync;
            uint _ori5Src;
            uint _ori2SrcSeek;
            uint _ori2Src;
            uint _curPosAddr;
            uint _endPosAddr;
            uint _sltEndLhs;
            uint _sltEndRhs;
            uint _startPosAddr;
            uint _sltStartLhs;
            uint _sltStartRhs;
            uint _ori6Src;
            uint _spForPos;
            uint _ori17Src;
            // Any other VSync count returns at once with A0 = 1, so the drive is polled once every
            // 15 counts.
            if (c.V0 != c.V1)
            {
                _ori1SrcSkip = (uint)unchecked((uint)0 << 16);
                c.A0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _ori1SrcSkip);
            }
            else
            {
                _ori1Src = (uint)unchecked((uint)0 << 16);
                c.A0 = 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _ori1Src);
                // A1 points CdSync at the buffer at SP+16, and mode 1 goes in A0. The returned
                // status is moved to V1 because V0 is reused for the constants it is compared
                // against.
                _spForSync = (uint)(c.SP);
                c.A1 = (uint)(c.SP + 16);
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, _spForSync);
                c.RA = (uint)0x8011D4F4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CdSync(c, m);
                c.V1 = (uint)(c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                _ori5Src = unchecked((uint)0 << 16);
                c.V0 = 5u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 5, c.V0, _ori5Src);
                bool seek;
                // Status 5 goes straight to the reissue path and status 2 goes on to the range
                // checks. Any other status ends the poll with nothing done.
                if (c.V1 == c.V0)
                {
                    _ori2SrcSeek = unchecked((uint)0 << 16);
                    c.V0 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _ori2SrcSeek);
                    seek = true;
                }
                else
                {
                    _ori2Src = unchecked((uint)0 << 16);
                    c.V0 = 2u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, _ori2Src);
                    seek = false;
                    if (c.V1 == c.V0)
                    {
                        // Signed comparisons: reissue if the GP+968 word is less than GP+964, or
                        // else if GP+964 is less than GP+972. For example, with GP+972 = 100,
                        // GP+968 = 500 and GP+964 = 600, it reissues. Only 100 ≤ GP+964 ≤ 500
                        // reaches the drive read.
                        _curPosAddr = (uint)(c.GP + 964);
                        c.V1 = mem.ReadU32((uint)_curPosAddr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)_curPosAddr, c.V1);
                        _endPosAddr = (uint)(c.GP + 968);
                        c.V0 = mem.ReadU32((uint)_endPosAddr);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)_endPosAddr, c.V0);
                        _sltEndLhs = (uint)(c.V0);
                        _sltEndRhs = (uint)(c.V1);
                        c.V0 = ((int)_sltEndLhs < (int)_sltEndRhs) ? 1u : 0u;
                        if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, _sltEndLhs, _sltEndRhs);
                        if (c.V0 == 0u)
                        {
                            _startPosAddr = (uint)(c.GP + 972);
                            c.V0 = mem.ReadU32((uint)_startPosAddr);
                            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)_startPosAddr, c.V0);
                            _sltStartLhs = (uint)(c.V1);
                            _sltStartRhs = (uint)(c.V0);
                            c.V0 = ((int)_sltStartLhs < (int)_sltStartRhs) ? 1u : 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 3, 2, c.V0, _sltStartLhs, _sltStartRhs);
                        }
                        if (c.V0 != 0u)
                        {
                            seek = true;
                        }
                        else
                        {
                            // CdPosToInt gets SP+21, five bytes into the buffer CdSync filled. Its
                            // result replaces GP+964 only when positive; zero or a negative result
                            // keeps the old word.
                            _spForPos = (uint)(c.SP);
                            c.A0 = (uint)(c.SP + 21);
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 21, c.A0, _spForPos);
                            c.RA = (uint)0x8011D550u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            CdPosToInt(c, m);
                            if ((int)c.V0 <= 0)
                            {
                                c.A0 = (uint)0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                            }
                            else
                            {
                                c.A0 = (uint)0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                mem.WriteU32((uint)(c.GP + 964), c.V0);
                                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.GP + 964), c.V0);
                            }
                            // func_8011D2B8 is called with A0 = A1 = 0, where the A0 clear comes
                            // from either branch above. Then CdControlF receives command 17 with a
                            // zero parameter pointer.
                            c.A1 = (uint)0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                            c.RA = (uint)0x8011D564u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_8011D2B8(c, m);
                            _ori17Src = unchecked((uint)0 << 16);
                            c.A0 = 17u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 17, c.A0, _ori17Src);
                            c.A1 = (uint)0;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                            c.RA = (uint)0x8011D570u;
                            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            CdControlF(c, m);
                        }
                    }
                }
                // The reissue path, reached on status 5 or an out-of-range GP+964, passes command
                // 6 to func_8011D580.
                if (seek)
                {
                    _ori6Src = unchecked((uint)0 << 16);
                    c.A0 = 6u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 6, c.A0, _ori6Src);
                    c.RA = (uint)0x8011D540u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_8011D580(c, m);
                }
            }
            // RA is reloaded from the frame before the 32 bytes are popped, restoring the caller's
            // return address.
            uint _75122 = (uint)(c.SP + 24);
            c.RA = mem.ReadU32((uint)_75122);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)_75122, c.RA);
            uint _75150 = (uint)(c.SP);
            c.SP = (uint)(c.SP + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _75150);
        }

        /// <summary>
        /// Takes a command in A0 and keeps it in S0 across the calls. S0 is saved at SP+24 and RA
        /// at SP+28, and the position buffer sits at SP+16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D580(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D580u);
            uint t = (uint)(c.SP);
            c.SP = c.SP - (uint)0x20;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, unchecked((uint)c.SP), t);
            mem.WriteU32((uint)(c.SP + 24), c.S0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(16, (uint)(c.SP + 24), c.S0);
            c.S0 = c.A0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
            // CdIntToPos converts the GP+972 word into the buffer at SP+16, and CdControl later
            // receives that same buffer as its parameter.
            uint _80185 = (uint)(c.GP + 972);
            c.A0 = mem.ReadU32((uint)_80185);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, (uint)_80185, c.A0);
            mem.WriteU32((uint)(c.SP + 28), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 28), c.RA);
            uint _80209 = (uint)(c.SP);
            c.A1 = (uint)(c.SP + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, _80209);
            c.RA = (uint)0x8011D59Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CdIntToPos(c, m);
            c.A0 = (uint)0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            c.A1 = (uint)0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.RA = (uint)0x8011D5A8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_8011D2B8 runs with A0 = A1 = 0 between the conversion and the command, as in
            // the refresh path of func_8011D4AC.
            func_8011D2B8(c, m);
            uint _80237 = (uint)(c.S0);
            // Only the low 8 bits of the saved argument become the command; 6 stays 6, and 0x106
            // would also become 6. A2 = 0 passes no result buffer.
            c.A0 = (uint)(c.S0 & 255u);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 16, 255, c.A0, _80237);
            uint _80261 = (uint)(c.SP);
            c.A1 = (uint)(c.SP + 16);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 16, c.A1, _80261);
            c.A2 = (uint)0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.RA = (uint)0x8011D5B8u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CdControl(c, m);
            // After the command, GP+964 is reset to the GP+972 word and the GP+960 counter goes up
            // by one, so GP+960 counts how often this method has run.
            uint _80287 = (uint)(c.GP + 960);
            c.V0 = mem.ReadU32((uint)_80287);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)_80287, c.V0);
            uint _80313 = (uint)(c.GP + 972);
            c.V1 = mem.ReadU32((uint)_80313);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(3, (uint)_80313, c.V1);
            uint _80327 = (uint)(c.V0);
            c.V0 = (uint)(c.V0 + 1);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 1, c.V0, _80327);
            mem.WriteU32((uint)(c.GP + 964), c.V1);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(3, (uint)(c.GP + 964), c.V1);
            mem.WriteU32((uint)(c.GP + 960), c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, (uint)(c.GP + 960), c.V0);
            // RA and S0 are restored from their slots before the 32-byte frame is freed, so the
            // caller sees S0 unchanged.
            uint _80443 = (uint)(c.SP + 28);
            c.RA = mem.ReadU32((uint)_80443);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)_80443, c.RA);
            uint _80473 = (uint)(c.SP + 24);
            c.S0 = mem.ReadU32((uint)_80473);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, (uint)_80473, c.S0);
            uint _80501 = (uint)(c.SP);
            c.SP = (uint)(c.SP + 32);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _80501);
        }

        /// <summary>
        /// Only records entry in ExecutionTrace and touches no registers or memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D5E0(CpuContext c, IMemory m)
        {
            ExecutionTrace.Enter(0x8011D5E0u);
        }

        /// <summary>
        /// Clears the word at GP+956, which func_8011D5F4 reads back. Among the methods here, only
        /// this one writes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D5E8(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D5E8u);
            mem.WriteU32((uint)(c.GP + 956), 0u);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(0, (uint)(c.GP + 956), unchecked((uint)0));
        }

        /// <summary>
        /// Returns the word at GP+956 in V0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D5F4(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D5F4u);
            uint _11895845 = (uint)(c.GP + 956);
            c.V0 = mem.ReadU32((uint)_11895845);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)_11895845, c.V0);
        }

        /// <summary>
        /// Returns in V0 the counter at GP+960 that func_8011D580 increments on each reissue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D600(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D600u);
            uint _47239 = (uint)(c.GP + 960);
            c.V0 = mem.ReadU32((uint)_47239);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)_47239, c.V0);
        }

        /// <summary>
        /// Returns in V0 the word at GP+964 that func_8011D4AC and func_8011D580 update.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8011D60C(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D60Cu);
            uint _85162 = (uint)(c.GP + 964);
            c.V0 = mem.ReadU32((uint)_85162);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, (uint)_85162, c.V0);
        }

        /// <summary>
        /// Forwards to CdGetToc2 with a leading argument of 1: the caller's A0 moves to A1 and A0
        /// becomes 1. V0 is left as CdGetToc2 sets it, and the 24-byte frame exists only to save RA
        /// at SP+16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CdGetToc(CpuContext c, IMemory m)
        {
            PSMemory mem = (PSMemory)m;
            ExecutionTrace.Enter(0x8011D618u);
            uint t = (uint)(c.SP);
            c.SP = c.SP - (uint)0x18;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, unchecked((uint)c.SP), t);
            mem.WriteU32((uint)(c.SP + 16), c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, (uint)(c.SP + 16), c.RA);
            c.A1 = (uint)(c.A0);
            if (Pgxp.CpuTracking) PgxpCpu.Move(5, 4, c.A1);
            uint _oriSrc = (uint)unchecked((uint)unchecked((ushort)0 << 16));
            c.A0 = 1u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _oriSrc);
            c.RA = (uint)0x8011D62Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            CdGetToc2(c, m);
            uint _60001 = (uint)(c.SP + 16);
            c.RA = mem.ReadU32((uint)_60001);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, (uint)_60001, c.RA);
            uint _60029 = (uint)(c.SP);
            c.SP = (uint)(c.SP + 24);
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _60029);
        }
    }
}
