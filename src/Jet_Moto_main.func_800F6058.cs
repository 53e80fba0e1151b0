/*
 * Guards a lookup into a table of 52-byte records with a busy word at 0x801F0000 - 31580. If that
 * word is already 1 the method returns -1 at once; otherwise it sets the word to 1 and clears it
 * to 0 on every exit path after that. The low 16 bits of A0 pick one of 24 records, and four
 * halfword fields of that record are checked in turn against the sign-extended low halves of A1,
 * A2, A3 and a fifth argument read from the caller's stack. Only when all four match does it call
 * func_800F2F98 or func_800F2544 and return 0 in V0; otherwise V0 is 0xFFFFFFFF. When
 * Pgxp.CpuTracking is on, each register or memory step is mirrored to PgxpCpu with the MIPS
 * register numbers involved.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// Arguments arrive in c.A0 to c.A3 plus a fifth word on the caller's stack; the result
        /// goes back in c.V0, either 0 or 0xFFFFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800F6058(CpuContext c, IMemory m)
        {
            // m must be a PSMemory or this cast throws InvalidCastException before any state is
            // touched.
            var mem = (PSMemory)m;
            ExecutionTrace.Enter(0x800F6058);
            // Opens a 24-byte frame; _sp keeps the old value only for the tracking call.
            uint _sp = c.SP;
            c.SP = c.SP - 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _sp);
            // RA is saved at SP+16 because the match path calls other routines that overwrite
            // c.RA; it is reloaded before returning.
            mem.WriteU32(c.SP + 16, c.RA);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 16, c.RA);
            // SP+40 is the caller's SP+16 (24 + 16), the fifth argument slot; an entry SP of
            // 0x801FFF00 gives a new SP of 0x801FFEE8 and reads 0x801FFF10.
            uint _ea = c.SP + 40;
            c.T2 = mem.ReadU32(_ea);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(10, _ea, c.T2);
            c.V0 = 0x801F0000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // Reads the busy word; the same address is written at three later points.
            uint _ea2 = c.V0 - 31580;
            c.V0 = mem.ReadU32(_ea2);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _ea2, c.V0);
            uint _bv = 0;
            // V1 = 1 is both the value compared against and the value stored when the word is
            // claimed.
            c.V1 = 0x00000001;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 1, c.V1, _bv);
            // handled becomes true only on the path that reaches a dispatch call; it skips the
            // failure clean-up and the -1 result below.
            bool handled = false;
            // Already 1: nothing is claimed or cleared, and control falls through to return -1.
            if (c.V0 == c.V1)
            {
                c.T1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(9, 4, c.T1);
            }
            else
            {
                // T1 keeps the untouched A0 because A0 is rewritten below; only the func_800F2544
                // path reads it.
                c.T1 = c.A0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(9, 4, c.T1);
                // Claims the busy word by storing 1 before any table access.
                c.At = 0x801F0000;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At - 31580, c.V1);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.At - 31580, c.V1);
                { uint _sv0 = c.T1; c.V0 = c.T1 & 0xFFFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 9, 65535, c.V0, _sv0); }
                { uint _sv0 = c.V0; c.V0 = (uint)(c.V0 < 24 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, 24, c.V0, _sv0); }
                // The unsigned test sees the low half as 0..65535, so only 0 to 23 pass; 0xFFFF
                // (-1 as a short) fails rather than indexing backwards.
                if (c.V0 == 0)
                {
                    { uint _sv0 = c.A0; c.V0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, _sv0); }
                }
                else
                {
                    { uint _sv0 = c.A0; c.V0 = c.A0 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 16, c.V0, _sv0); }
                    { uint _sv0 = c.V0; c.A0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(4, 2, 16, c.A0, _sv0); }
                    { uint _sv0 = c.A0; c.V0 = c.A0 << 1; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 4, 1, c.V0, _sv0); }
                    { uint _sv0 = c.V0; uint _svB = c.A0; c.V0 = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _sv0, _svB); }
                    { uint _sv0 = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _sv0); }
                    { uint _sv0 = c.V0; uint _svB = c.A0; c.V0 = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 4, c.V0, _sv0, _svB); }
                    { uint _sv0 = c.V0; c.T0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(8, 2, 2, c.T0, _sv0); }
                    // T0 from the shifts and adds above is index*52, as ((2i+i)*4+i)*4; for i = 3,
                    // T0 = 156. Each compare below adds T0 to a different offset from 0x801D0000.
                    c.At = 0x801D0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    uint _sv1 = c.At;
                    c.At = c.At + 10926;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10926, c.At, _sv1);
                    { uint _sv0 = c.At; uint _svB = c.T0; c.At = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, _sv0, _svB); }
                    // Field at record offset 22 (10926 - 10904) is read as a signed halfword and
                    // compared with A1's low half sign-extended, so 0xFFFF in memory matches A1 =
                    // 0x0000FFFF.
                    uint _spAt_16 = c.At;
                    c.V1 = (uint)(short)mem.ReadU16(_spAt_16);
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _spAt_16, c.V1);
                    { uint _sv0 = c.A1; c.V0 = c.A1 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 5, 16, c.V0, _sv0); }
                    { uint _sv0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _sv0); }
                    // A mismatch at this or any later level leaves handled false, so the busy word
                    // is cleared and -1 returned; the next argument is shifted on both arms so V0
                    // holds it either way.
                    if (c.V1 != c.V0)
                    {
                        { uint _sv0 = c.A2; c.V0 = c.A2 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, _sv0); }
                    }
                    else
                    {
                        { uint _sv0 = c.A2; c.V0 = c.A2 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 6, 16, c.V0, _sv0); }
                        // Record offset 18 against A2's low half.
                        c.At = 0x801D0000;
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        uint _sv2 = c.At;
                        c.At = c.At + 10922;
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10922, c.At, _sv2);
                        { uint _sv0 = c.At; uint _svB = c.T0; c.At = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, _sv0, _svB); }
                        uint _spAt_16b = c.At;
                        c.V1 = (uint)(short)mem.ReadU16(_spAt_16b);
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _spAt_16b, c.V1);
                        { uint _sv0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _sv0); }
                        if (c.V1 != c.V0)
                        {
                            { uint _sv0 = c.A3; c.V0 = c.A3 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, _sv0); }
                        }
                        else
                        {
                            { uint _sv0 = c.A3; c.V0 = c.A3 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 7, 16, c.V0, _sv0); }
                            // Record offset 20 against A3's low half.
                            c.At = 0x801D0000;
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            uint _sv3 = c.At;
                            c.At = c.At + 10924;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10924, c.At, _sv3);
                            { uint _sv0 = c.At; uint _svB = c.T0; c.At = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, _sv0, _svB); }
                            uint _spAt_16c = c.At;
                            c.V1 = (uint)(short)mem.ReadU16(_spAt_16c);
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _spAt_16c, c.V1);
                            { uint _sv0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _sv0); }
                            if (c.V1 != c.V0)
                            {
                                { uint _sv0 = c.T2; c.V0 = c.T2 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 10, 16, c.V0, _sv0); }
                            }
                            else
                            {
                                { uint _sv0 = c.T2; c.V0 = c.T2 << 16; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 10, 16, c.V0, _sv0); }
                                // Record offset 12 against the fifth argument's low half.
                                c.At = 0x801D0000;
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                uint _sv4 = c.At;
                                c.At = c.At + 10916;
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10916, c.At, _sv4);
                                { uint _sv0 = c.At; uint _svB = c.T0; c.At = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, _sv0, _svB); }
                                uint _spAt_16d = c.At;
                                c.V1 = (uint)(short)mem.ReadU16(_spAt_16d);
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _spAt_16d, c.V1);
                                { uint _sv0 = c.V0; c.V0 = (uint)((int)c.V0 >> 16); if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _sv0); }
                                // V0 = 255 is set on both arms; it is the value the record's first
                                // halfword is tested against.
                                if (c.V1 != c.V0)
                                {
                                    { uint _zr = 0; c.V0 = 0x00FF; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 255, c.V0, _zr); }
                                }
                                else
                                {
                                    { uint _zr = 0; c.V0 = 0x00FF; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 255, c.V0, _zr); }
                                    // Record offset 0, read signed; only the exact value 255 takes
                                    // the func_800F2F98 branch.
                                    c.At = 0x801D0000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    uint _sv5 = c.At;
                                    c.At = c.At + 10904;
                                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, 10904, c.At, _sv5);
                                    { uint _sv0 = c.At; uint _svB = c.T0; c.At = _sv0 + _svB; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 8, c.At, _sv0, _svB); }
                                    uint _spAt_16e = c.At;
                                    c.V1 = (uint)(short)mem.ReadU16(_spAt_16e);
                                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, _spAt_16e, c.V1);
                                    if (c.V1 == c.V0)
                                    {
                                        // RA is set to the return address the MIPS call would use;
                                        // A0 still holds the sign-extended index and A1 to A3 the
                                        // caller's values when func_800F2F98 runs.
                                        c.RA = 0x800F6140;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800F2F98(c, m);
                                    }
                                    else
                                    {
                                        // Stores the low 16 bits of the original A0, kept in T1,
                                        // at 0x801F0000 - 24382 before the call.
                                        c.At = 0x801F0000;
                                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                        mem.WriteU16(c.At - 24382, (ushort)c.T1);
                                        if (Pgxp.CpuTracking) PgxpCpu.Sh(9, c.At - 24382, c.T1);
                                        // func_800F2544 is called with A0 = 0; A1 to A3 still hold
                                        // the caller's values.
                                        c.A0 = 0x00000000;
                                        if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                                        c.RA = 0x800F6158;
                                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                        func_800F2544(c, m);
                                    }
                                    // Releases the busy word after either call.
                                    c.At = 0x801F0000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                    mem.WriteU32(c.At - 31580, 0x00000000);
                                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 31580, 0);
                                    // Whatever the callee left in V0 is replaced by 0, the success
                                    // result.
                                    c.V0 = 0x00000000;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                                    handled = true;
                                }
                            }
                        }
                    }
                }
                // Reached for an out-of-range index or any field mismatch after the word was
                // claimed.
                if (!handled)
                {
                    c.At = 0x801F0000;
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    mem.WriteU32(c.At - 31580, 0x00000000);
                    if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 31580, 0);
                }
            }
            // Covers those failures and the already-busy case from the top; 0xFFFFFFFF is -1 as a
            // signed word.
            if (!handled)
            {
                c.V0 = 0xFFFFFFFF;
                if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            // Reloads RA from the frame so the return goes back to this method's caller and not to
            // an address set for a callee.
            uint _ea3 = c.SP + 16;
            c.RA = mem.ReadU32(_ea3);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _ea3, c.RA);
            uint _sp2 = c.SP;
            // Pops the 24-byte frame so SP equals its value on entry.
            c.SP = c.SP + 24;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _sp2);
            return;
        }
    }
}
