/*
 * Emulates a MIPS routine that takes a code byte in A0, a byte source in A1, an 8-byte destination
 * in A2 and a no-wait flag in A3, and leaves its result in V0. It writes a run of source bytes and
 * then the code byte to addresses read from fixed words. The byte count comes from a table indexed
 * by the code byte, and a nonzero count with a null A1 returns -2 before anything is written. With
 * A3 nonzero it returns 0 right after writing; with A3 zero it polls the status byte at 0x80170000
 * - 0x45D0, runs handlers chosen by func_800E38AC's result, and stops at a VSync-based deadline or
 * a pass limit, returning -1. Most steps also mirror into PgxpCpu when Pgxp.CpuTracking is set,
 * and each loop calls Interrupts.Poll so pending interrupts run during the waits.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        /// <summary>
        /// The arguments in A0-A3 are moved into S3, S5, S7 and S0 so they survive the calls below.
        /// The caller's S0-S7 and RA are saved in a 0x50-byte frame at SP+0x28..0x48 and restored
        /// at the end on every path, since no path returns early. SP+0x10 serves as the
        /// fifth-argument slot for one log call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800E4344(CpuContext c, IMemory m)
        {
            // All loads and stores here go through the PSMemory view of m, while callees receive m
            // unchanged.
            PSMemory p = (PSMemory)m;
            ExecutionTrace.Enter(0x800E4344);
            // V0 gets the word at 0x80170000 - 0x48A0, which gates the log calls to func_800E2664:
            // it is compared with 2 here and with 0 on the -2 path.
            c.V0 = 0x80170000;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            { uint _addr = c.V0 - 0x48A0; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            { uint _src = c.SP; c.SP = c.SP - 0x50; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -80, c.SP, _src); }
            // Each saved register is stored before its argument copy overwrites it, so for example
            // S5 must reach the frame before it takes A1.
            p.WriteU32(c.SP + 0x3C, c.S5); if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 0x3C, c.S5);
            c.S5 = c.A1; if (Pgxp.CpuTracking) PgxpCpu.Move(21, 5, c.S5);
            p.WriteU32(c.SP + 0x44, c.S7); if (Pgxp.CpuTracking) PgxpCpu.Sw(23, c.SP + 0x44, c.S7);
            c.S7 = c.A2; if (Pgxp.CpuTracking) PgxpCpu.Move(23, 6, c.S7);
            p.WriteU32(c.SP + 0x28, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 0x28, c.S0);
            c.S0 = c.A3; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 7, c.S0);
            p.WriteU32(c.SP + 0x34, c.S3); if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 0x34, c.S3);
            c.S3 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(19, 4, c.S3);
            p.WriteU32(c.SP + 0x48, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 0x48, c.RA);
            p.WriteU32(c.SP + 0x40, c.S6); if (Pgxp.CpuTracking) PgxpCpu.Sw(22, c.SP + 0x40, c.S6);
            p.WriteU32(c.SP + 0x38, c.S4); if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 0x38, c.S4);
            p.WriteU32(c.SP + 0x30, c.S2); if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 0x30, c.S2);
            { uint _val = c.V0; c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 2, 2, c.V0, _val); }
            p.WriteU32(c.SP + 0x2C, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 0x2C, c.S1);
            // V0 is 0 when the gate word is 2 or more as a signed value, so a gate of 3 logs,
            // while 1 or a negative value does not.
            if (c.V0 == 0)
            {
                { uint _val = c.S3; c.V0 = c.S3 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, (ushort)0xFF, c.V0, _val); }
                { uint _val = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _val); }
                // The log call gets A1 from the word table at 0x80170000 - 0x4888, indexed by the
                // low byte of A0 times 4 (code 0x0E gives offset 0x38), and A0 = 0x800E0000 -
                // 0x1DAC.
                c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { uint _src = c.At; c.At = c.At - 0x4888; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -18568, c.At, _src); }
                { uint _a = c.At; uint _b = c.V0; c.At = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _a, _b); }
                { uint _addr = c.At; c.A1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr, c.A1); }
                c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                { uint _src = c.A0; c.A0 = c.A0 - 0x1DAC; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7596, c.A0, _src); }
                c.RA = 0x800E43B4; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E2664(c, m);
            }
            { uint _val = c.S3; c.V0 = c.S3 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, (ushort)0xFF, c.V0, _val); }
            { uint _val = c.V0; c.V1 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 2, c.V1, _val); }
            // V1 holds the scaled index (low byte × 4). The word at 0x80170000 - 0x4668 plus V1 is
            // the parameter byte count, and the copy loop below reads the same entry as table
            // 0x80170000 - 0x4768 plus 0x100.
            c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            { uint _src = c.At; c.At = c.At - 0x4668; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -18024, c.At, _src); }
            { uint _a = c.At; uint _b = c.V1; c.At = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, _a, _b); }
            { uint _addr = c.At; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
            // A0 = 0 is CD_sync's first argument on the else path; on the -2 path it is
            // overwritten only if the log call runs.
            c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
            // A nonzero byte count with a null source pointer is refused. The routine logs when
            // the gate word is positive and returns -2 without writing any byte.
            if (c.V0 != 0 && c.S5 == 0)
            {
                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint _addr = c.V0 - 0x48A0; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                if ((int)c.V0 > 0)
                {
                    c.V0 = 0xFFFFFFFE; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    { uint _src = c.At; c.At = c.At - 0x4888; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -18568, c.At, _src); }
                    { uint _a = c.At; uint _b = c.V1; c.At = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, _a, _b); }
                    { uint _addr = c.At; c.A1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr, c.A1); }
                    c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    { uint _src = c.A0; c.A0 = c.A0 - 0x1DA4; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7588, c.A0, _src); }
                    c.RA = 0x800E4414; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E2664(c, m);
                }
                // -2 is set after the optional log call, so the call's own V0 cannot replace the
                // result.
                c.V0 = 0xFFFFFFFE; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            else
            {
                // CD_sync is called with A0 = 0 and A1 = 0 before any byte is written, and its
                // return value is not used.
                c.A1 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.RA = 0x800E4424; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                CD_sync(c, m);
                { uint _val = c.S3; c.V1 = c.S3 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 19, (ushort)0xFF, c.V1, _val); }
                c.V0 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0);
                c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                // Only code byte 2 copies the first 4 bytes at A1 into the buffer at 0x80170000 -
                // 0x4890. A1 must then point at 4 readable bytes, even if the table count is
                // smaller.
                if (c.V1 == c.V0)
                {
                    c.V1 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(3, 21, c.V1);
                    do
                    {
                        // A0 runs 0..3 as the buffer offset while V1 walks the source, so the loop
                        // runs exactly 4 times.
                        ExecutionTrace.Block(0x800E4438);
                        Interrupts.Poll(c, m);
                        c.V0 = p.ReadU8(c.V1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        { uint _src = c.At; c.At = c.At - 0x4890; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -18576, c.At, _src); }
                        { uint _a = c.At; uint _b = c.A0; c.At = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _a, _b); }
                        p.WriteU8(c.At, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At, c.V0);
                        { uint _src = c.A0; c.A0 = c.A0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, _src); }
                        { uint _val = c.A0; c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 4, 4, c.V0, _val); }
                        { uint _src = c.V1; c.V1 = c.V1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, 1, c.V1, _src); }
                    } while (c.V0 != 0);
                }
                // The status byte at 0x80170000 - 0x45D0 is cleared before the code byte is
                // written, so the wait below reacts only to values stored later.
                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint _src = c.V0; c.V0 = c.V0 - 0x45D0; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17872, c.V0, _src); }
                p.WriteU8(c.V0, 0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, 0);
                { uint _val = c.S3; c.V0 = c.S3 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 19, (ushort)0xFF, c.V0, _val); }
                { uint _val = c.V0; c.A0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 2, 2, c.A0, _val); }
                // When the word in table 0x80170000 - 0x4768 is nonzero for this code, the byte at
                // 0x80170000 - 0x45CF is also cleared. The wait loop later reads that byte through
                // S6.
                c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                { uint _src = c.At; c.At = c.At - 0x4768; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -18280, c.At, _src); }
                { uint _a = c.At; uint _b = c.A0; c.At = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 4, c.At, _a, _b); }
                { uint _addr = c.At; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                c.V1 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                { uint _src = c.V1; c.V1 = c.V1 - 0x4768; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -18280, c.V1, _src); }
                if (c.V0 != 0)
                {
                    c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    p.WriteU8(c.At - 0x45CF, 0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 0x45CF, 0);
                }
                // The byte behind the pointer held in word 0x80170000 - 0x45E8 is zeroed before
                // sending. The handler loop reads and rewrites the same byte through the same
                // pointer.
                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint _addr = c.V0 - 0x45E8; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                p.WriteU8(c.V0, 0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, 0);
                { uint _src = c.V1; c.V0 = c.V1 + 0x100; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 256, c.V0, _src); }
                { uint _a = c.A0; uint _b = c.V0; c.V1 = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(3, 4, 2, c.V1, _a, _b); }
                { uint _addr = c.V1; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                c.A0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                // Copy loop: for a count n > 0, bytes A1[0..n-1] go one at a time to the address
                // read from word 0x80170000 - 0x45E0 on every pass. That is a single fixed target,
                // not an advancing buffer. The count is reread from the table entry at A2 on each
                // pass and compared signed, so n = 3 writes three bytes and n <= 0 writes none.
                if ((int)c.V0 > 0)
                {
                    c.A2 = c.V1; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 3, c.A2);
                    c.A1 = c.S5; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 21, c.A1);
                    do
                    {
                        ExecutionTrace.Block(0x800E44CC);
                        Interrupts.Poll(c, m);
                        c.V1 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                        { uint _addr = c.V1 - 0x45E0; c.V1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
                        c.V0 = p.ReadU8(c.A1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        { uint _src = c.A1; c.A1 = c.A1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 1, c.A1, _src); }
                        p.WriteU8(c.V1, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
                        { uint _addr = c.A2; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                        { uint _src = c.A0; c.A0 = c.A0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, _src); }
                        { uint _a = c.A0; uint _b = c.V0; c.V0 = (uint)((int)_a < (int)_b ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 4, 2, c.V0, _a, _b); }
                    } while (c.V0 != 0);
                }
                // After the parameter bytes, the code byte goes to the address held in word
                // 0x80170000 - 0x45E4. A copy is kept at 0x80170000 - 0x488B, and the timeout log
                // reads that copy.
                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                { uint _addr = c.V0 - 0x45E4; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                p.WriteU8(c.At - 0x488B, (byte)c.S3); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 0x488B, c.S3);
                p.WriteU8(c.V0, (byte)c.S3); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.S3);
                // V0 = 0 is the result when A3 is nonzero: the routine then returns right after
                // sending, without waiting.
                c.V0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                if (c.S0 == 0)
                {
                    // timedOut records whether a limit ended the wait; it also skips the result
                    // block after the loop.
                    bool timedOut = false;
                    // Deadline: VSync is called with A0 = -1, and its V0 plus 480 is stored at
                    // 0x801D0000 - 0x4378. For example, a return of 1000 gives a deadline of 1480.
                    // The pass counter at 0x801D0000 - 0x4374 starts at 0.
                    c.A0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                    c.RA = 0x800E4518; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    VSync(c, m);
                    { uint _src = c.V0; c.V0 = c.V0 + 480; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, 480, c.V0, _src); }
                    c.A0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    { uint _src = c.A0; c.A0 = c.A0 - 0x45D0; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -17872, c.A0, _src); }
                    c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    p.WriteU32(c.At - 0x4378, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x4378, c.V0);
                    c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    p.WriteU32(c.At - 0x4374, 0); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 0x4374, 0);
                    // V1 samples the status byte once; if it is already nonzero, the whole wait
                    // loop is skipped. The word at 0x801D0000 - 0x4370 is set to 0x800E0000 -
                    // 0x1D94 and later passed as A1 to the timeout log.
                    c.V1 = p.ReadU8(c.A0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                    c.V0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    { uint _src = c.V0; c.V0 = c.V0 - 0x1D94; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -7572, c.V0, _src); }
                    c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    p.WriteU32(c.At - 0x4370, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x4370, c.V0);
                    if (c.V1 == 0)
                    {
                        // S4 is the base of the word table at 0x80170000 - 0x4808 used by the
                        // timeout log. S2 is the status byte address and S6 the byte after it,
                        // held in callee-saved registers across the calls in the loop.
                        c.S4 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(20, c.S4);
                        { uint _src = c.S4; c.S4 = c.S4 - 0x4808; if (Pgxp.CpuTracking) PgxpCpu.Addi(20, 20, -18440, c.S4, _src); }
                        c.S2 = c.A0; if (Pgxp.CpuTracking) PgxpCpu.Move(18, 4, c.S2);
                        { uint _src = c.A0; c.S6 = c.A0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(22, 4, 1, c.S6, _src); }
                        do
                        {
                            ExecutionTrace.Block(0x800E4560);
                            Interrupts.Poll(c, m);
                            // Each pass calls VSync again, and time is up when the deadline is
                            // signed-less than the new value, e.g. deadline 1480 against 1481.
                            c.A0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
                            c.RA = 0x800E4568; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            VSync(c, m);
                            c.V1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                            { uint _addr = c.V1 - 0x4378; c.V1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
                            { uint _a = c.V1; uint _b = c.V0; c.V1 = (uint)((int)_a < (int)_b ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(3, 3, 2, c.V1, _a, _b); }
                            timedOut = c.V1 != 0;
                            if (!timedOut)
                            {
                                // Second limit: the pass counter is incremented, and the wait ends
                                // when its value before the increment exceeds 0x1E0000. Pass k
                                // sees the old value k - 1, so pass 0x1E0002 ends the wait unless
                                // the deadline came first.
                                c.V1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                                { uint _addr = c.V1 - 0x4374; c.V1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
                                { uint _src = c.V1; c.V0 = c.V1 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, 1, c.V0, _src); }
                                c.At = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                p.WriteU32(c.At - 0x4374, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 0x4374, c.V0);
                                c.V0 = 0x1E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                { uint _a = c.V0; uint _b = c.V1; c.V0 = (uint)((int)_a < (int)_b ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, _a, _b); }
                                timedOut = c.V0 != 0;
                            }
                            if (timedOut)
                            {
                                // On timeout, func_800E5A74 is called with A0 = 0x800E0000 -
                                // 0x1E48. One log call then gets A1 from 0x801D0000 - 0x4370, A2
                                // from the -0x4888 table entry for the stored code byte, and A3
                                // from the S4 table entry for the status byte. A fifth argument
                                // goes on the stack at SP+0x10: the S4 entry for the byte after
                                // the status byte.
                                c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                                { uint _src = c.A0; c.A0 = c.A0 - 0x1E48; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7752, c.A0, _src); }
                                c.RA = 0x800E45B8; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800E5A74(c, m);
                                c.A0 = p.ReadU8(c.S2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                                c.V0 = p.ReadU8(c.S2 + 1); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                c.A1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                                { uint _addr = c.A1 - 0x4370; c.A1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(5, _addr, c.A1); }
                                { uint _val = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _val); }
                                { uint _a = c.V0; uint _b = c.S4; c.V0 = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 20, c.V0, _a, _b); }
                                { uint _val = c.A0; c.A0 = c.A0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(4, 4, 2, c.A0, _val); }
                                { uint _addr = c.V0; c.V1 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, _addr, c.V1); }
                                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                c.V0 = p.ReadU8(c.V0 - 0x488B); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                { uint _a = c.A0; uint _b = c.S4; c.A0 = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(4, 4, 20, c.A0, _a, _b); }
                                { uint _val = c.V0; c.V0 = c.V0 << 2; if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, _val); }
                                p.WriteU32(c.SP + 0x10, c.V1); if (Pgxp.CpuTracking) PgxpCpu.Sw(3, c.SP + 0x10, c.V1);
                                c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                { uint _src = c.At; c.At = c.At - 0x4888; if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, -18568, c.At, _src); }
                                { uint _a = c.At; uint _b = c.V0; c.At = _a + _b; if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, _a, _b); }
                                { uint _addr = c.At; c.A2 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(6, _addr, c.A2); }
                                { uint _addr = c.A0; c.A3 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(7, _addr, c.A3); }
                                c.A0 = 0x800E0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                                { uint _src = c.A0; c.A0 = c.A0 - 0x1E38; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -7736, c.A0, _src); }
                                c.RA = 0x800E4610; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                func_800E2664(c, m);
                                c.RA = 0x800E4618; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                // func_800E4944 runs after the log. The loop is then left with
                                // timedOut still true, so the result block is skipped and V0 stays
                                // -1.
                                func_800E4944(c, m);
                                c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                                c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                                break;
                            }
                            // V0 enters CheckCallback as -1, and the handler loop below runs only
                            // if V0 is nonzero after the call.
                            c.V0 = 0; if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                            c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                            c.RA = 0x800E4634; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            CheckCallback(c, m);
                            if (c.V0 != 0)
                            {
                                // S1 keeps the low two bits of the byte behind the pointer at
                                // 0x80170000 - 0x45E8. After the handler loop that byte is
                                // overwritten with S1, so any higher bits set meanwhile are
                                // dropped.
                                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                { uint _addr = c.V0 - 0x45E8; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                c.V0 = p.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                { uint _val = c.V0; c.S1 = c.V0 & 3; if (Pgxp.CpuTracking) PgxpCpu.Andi(17, 2, (ushort)3, c.S1, _val); }
                                while (true)
                                {
                                    ExecutionTrace.Block(0x800E4654);
                                    Interrupts.Poll(c, m);
                                    // func_800E38AC is called until it returns 0. Its result in S0
                                    // selects handlers by bit: bit 4 for the pointer at 0x80170000
                                    // - 0x48A8 and bit 2 for the pointer at 0x80170000 - 0x48AC.
                                    // For example, 6 runs both, the bit-4 handler first.
                                    c.RA = 0x800E465C; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                                    func_800E38AC(c, m);
                                    c.S0 = c.V0; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                                    if (c.S0 == 0)
                                    {
                                        { uint _val = c.S0; c.V0 = c.S0 & 4; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)4, c.V0, _val); }
                                        break;
                                    }
                                    { uint _val = c.S0; c.V0 = c.S0 & 4; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)4, c.V0, _val); }
                                    if (c.V0 == 0)
                                    {
                                        { uint _val = c.S0; c.V0 = c.S0 & 2; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)2, c.V0, _val); }
                                    }
                                    else
                                    {
                                        { uint _val = c.S0; c.V0 = c.S0 & 2; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)2, c.V0, _val); }
                                        c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                        { uint _addr = c.V0 - 0x48A8; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        // A null pointer skips the call. A set pointer is called
                                        // through Dispatcher.Call on the address in V0, with the
                                        // byte at S6 in A0 and the address 0x801D0000 - 0x4388 in
                                        // A1.
                                        if (c.V0 != 0)
                                        {
                                            c.A0 = p.ReadU8(c.S6); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                                            c.A1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                                            { uint _src = c.A1; c.A1 = c.A1 - 0x4388; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -17288, c.A1, _src); }
                                            c.RA = 0x800E4698;
                                            Dispatcher.Call(c, m, c.V0);
                                        }
                                        { uint _val = c.S0; c.V0 = c.S0 & 2; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)2, c.V0, _val); }
                                    }
                                    // V0 holds S0 & 2 on both paths; it is recomputed after the
                                    // bit-4 call because that call can change V0.
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                        { uint _addr = c.V0 - 0x48AC; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                        if (c.V0 != 0)
                                        {
                                            // This handler gets the status byte at S2 in A0 and
                                            // 0x801D0000 - 0x4390 in A1, the same buffer later
                                            // copied to A2.
                                            c.A0 = p.ReadU8(c.S2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
                                            c.A1 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                                            { uint _src = c.A1; c.A1 = c.A1 - 0x4390; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -17296, c.A1, _src); }
                                            c.RA = 0x800E46CC;
                                            Dispatcher.Call(c, m, c.V0);
                                        }
                                    }
                                }
                                c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                                { uint _addr = c.V0 - 0x45E8; c.V0 = p.ReadU32(_addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, _addr, c.V0); }
                                p.WriteU8(c.V0, (byte)c.S1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.S1);
                            }
                            // The outer wait repeats while the status byte is still 0.
                            c.V0 = p.ReadU8(c.S2); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        } while (c.V0 == 0);
                    }
                    if (!timedOut)
                    {
                        c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        { uint _src = c.V0; c.V0 = c.V0 - 0x45D0; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17872, c.V0, _src); }
                        c.V0 = p.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        c.V1 = 2; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)2, c.V1, 0);
                        { uint _val = c.V0; c.V0 = c.V0 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, (ushort)0xFF, c.V0, _val); }
                        c.A2 = c.S7; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 23, c.A2);
                        // When the status byte is 2 and the code byte is 14, the first byte at A1
                        // is stored at 0x80170000 - 0x488C.
                        if (c.V0 == c.V1)
                        {
                            { uint _val = c.S3; c.V1 = c.S3 & 0xFF; if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 19, (ushort)0xFF, c.V1, _val); }
                            c.V0 = 14; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)14, c.V0, 0);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = p.ReadU8(c.S5); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                c.At = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                p.WriteU8(c.At - 0x488C, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 0x488C, c.V0);
                            }
                        }
                        c.A0 = 0x801D0000; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                        { uint _src = c.A0; c.A0 = c.A0 - 0x4390; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, -17296, c.A0, _src); }
                        // With A2 non-null, exactly 8 bytes are copied from 0x801D0000 - 0x4390 to
                        // A2. V1 counts from 7 down and the loop stops once it equals A1 = -1.
                        if (c.A2 != 0)
                        {
                            c.V1 = 7; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, (ushort)7, c.V1, 0);
                            c.A1 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(5, c.A1);
                            do
                            {
                                ExecutionTrace.Block(0x800E4748);
                                Interrupts.Poll(c, m);
                                c.V0 = p.ReadU8(c.A0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                                { uint _src = c.A0; c.A0 = c.A0 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, 1, c.A0, _src); }
                                { uint _src = c.V1; c.V1 = c.V1 - 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, -1, c.V1, _src); }
                                p.WriteU8(c.A2, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.A2, c.V0);
                                { uint _src = c.A2; c.A2 = c.A2 + 1; if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 1, c.A2, _src); }
                            } while (c.V1 != c.A1);
                        }
                        // Result: a status of 5 XORs to 0, SLTIU gives 1, and negation gives -1
                        // (0xFFFFFFFF). Any other status, e.g. 2, gives 7, then 0, then a result
                        // of 0.
                        c.V0 = 0x80170000; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        { uint _src = c.V0; c.V0 = c.V0 - 0x45D0; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, -17872, c.V0, _src); }
                        c.V0 = p.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                        { uint _val = c.V0; c.V0 = c.V0 ^ 5; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, (ushort)5, c.V0, _val); }
                        { uint _val = c.V0; c.V0 = (uint)(c.V0 < 1 ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, (ushort)1, c.V0, _val); }
                        { uint _b = c.V0; c.V0 = 0 - _b; if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, 0, _b); }
                    }
                }
            }
            { uint _src = c.SP + 0x48; c.RA = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _src, c.RA); }
            { uint _src = c.SP + 0x44; c.S7 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(23, _src, c.S7); }
            { uint _src = c.SP + 0x40; c.S6 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(22, _src, c.S6); }
            { uint _src = c.SP + 0x3C; c.S5 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(21, _src, c.S5); }
            { uint _src = c.SP + 0x38; c.S4 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(20, _src, c.S4); }
            { uint _src = c.SP + 0x34; c.S3 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(19, _src, c.S3); }
            { uint _src = c.SP + 0x30; c.S2 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _src, c.S2); }
            { uint _src = c.SP + 0x2C; c.S1 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _src, c.S1); }
            { uint _src = c.SP + 0x28; c.S0 = p.ReadU32(_src); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _src, c.S0); }
            { uint _src = c.SP; c.SP = c.SP + 0x50; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 80, c.SP, _src); }
        }
    }
}
