/*
 * Runs a start-up sequence against guest memory and returns a status in V0. It calls two helpers
 * with fixed table addresses, zeroes globals just below 0x80170000, installs two callbacks, then
 * writes three bytes through pointers stored below that base until the low three bits of one read
 * back as zero. Next it makes a chain of func_800E4344 calls with A0 codes 1, 22, 10 and 12, using
 * bit 16 of the word at base - 18588 to decide how often the code-1 call repeats. The result is
 * 0xFFFFFFFF if the code-10 or code-12 call returns non-zero; otherwise it is 0 only when CD_sync
 * returns 2. Each register and memory step is mirrored to PgxpCpu when Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;

namespace Recompiled
{
    public static partial class Jet_Moto_main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800E4B90(CpuContext c, IMemory m)
        {
            // m must be a PSMemory, or the cast throws InvalidCastException; m itself is passed
            // unchanged to every callee.
            var mem = (PSMemory)m;
            // Records entry at guest address 0x800E4B90; each loop head below records its own
            // block address with ExecutionTrace.Block.
            ExecutionTrace.Enter(0x800E4B90);
            // prev keeps a register's old value for the PGXP Addi/Andi calls, addr holds the
            // effective address of each load, and lhs/rhs are comparison operands.
            uint prev, addr, lhs, rhs;
            // Opens a 32-byte frame. PGXP register numbers follow MIPS numbering: 29 is SP, 31 RA,
            // 16 and 17 S0 and S1, 4 to 7 A0 to A3, 2 and 3 V0 and V1, 1 AT.
            prev = c.SP; c.SP -= 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-32)), c.SP, prev);
            // 2148401152 is 0x800E0000 and 2148990976 is 0x80170000; every global address here is
            // one of these bases plus a signed 16-bit offset.
            c.A0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0; c.A0 -= 7480u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7480)), c.A0, prev);
            // S0, S1 and RA are all overwritten below, so they are saved at SP+24, +20 and +16 and
            // reloaded from the same slots before returning.
            mem.WriteU32(c.SP + 24u, c.RA); if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 24u, c.RA);
            mem.WriteU32(c.SP + 20u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
            mem.WriteU32(c.SP + 16u, c.S0); if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
            // Before each call RA gets the guest address that follows the call site, as the
            // guest's jal would leave it.
            c.RA = 2148420524u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E5A74(c, m);
            c.A0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
            prev = c.A0; c.A0 -= 7468u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7468)), c.A0, prev);
            c.A1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            prev = c.A1; c.A1 -= 17820u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-17820)), c.A1, prev);
            c.RA = 2148420548u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // func_800E2664 receives A0 = 0x800E0000 - 7468 and A1 = 0x80170000 - 17820.
            func_800E2664(c, m);
            // V1 walks words from base - 17868, V0 counts down from 9, and A0 holds 0xFFFFFFFF as
            // the loop's stop value.
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            prev = c.V1; c.V1 -= 17868u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)(-17868)), c.V1, prev);
            c.V0 = 9u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 9, c.V0, 0u);
            c.A0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(4, c.A0);
            // AT is reloaded with the base before each store. These stores clear the bytes at
            // -18571 and -18572 and the words at -18600, -18604, -18584 and -18588; the words at
            // -18604 and -18588 are read again further down.
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU8(c.At - 18571u, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 18571u, 0u);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU8(c.At - 18572u, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 18572u, 0u);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 18600u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18600u, 0u);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 18604u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18604u, 0u);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 18584u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18584u, 0u);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            mem.WriteU32(c.At - 18588u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18588u, 0u);
            // Zeroes ten words. The store runs before the decrement, so V0 values 9 through 0 each
            // clear one word. The pass that takes V0 from 0 to 0xFFFFFFFF breaks before V1
            // advances, so the last word cleared is base - 17868 + 36.
            while (true)
            {
                ExecutionTrace.Block(0x800E4C04);
                // Polls pending interrupts on every pass so handlers get a chance to run inside
                // this loop.
                Interrupts.Poll(c, m);
                mem.WriteU32(c.V1, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.V1, 0u);
                prev = c.V0; c.V0 -= 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-1)), c.V0, prev);
                if (c.V0 == c.A0) { break; }
                prev = c.V1; c.V1 += 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, prev);
            }
            prev = c.V1; c.V1 += 4u; if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, unchecked((short)4), c.V1, prev);
            c.RA = 2148420636u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // A0 is untouched since the table loop, so ResetCallback receives 0xFFFFFFFF in A0.
            ResetCallback(c, m);
            // InterruptCallback gets A0 = 2 and A1 = 0x800E0000 + 22568.
            c.A1 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            prev = c.A1; c.A1 += 22568u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)22568), c.A1, prev);
            c.A0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 2, c.A0, 0u);
            c.RA = 2148420652u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            InterruptCallback(c, m);
            // The words at base - 17896, -17888, -17884 and -17880 hold pointers; the stores below
            // go through those pointers, not to the words themselves.
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 17896u; c.V1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.V0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, 0u);
            mem.WriteU8(c.V1, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, c.V0);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 17884u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            // Only the low three bits of the byte behind the -17884 pointer matter; if they are
            // zero, the loop below is skipped entirely.
            c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
            prev = c.V0; c.V0 = c.V0 & 7u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 7, c.V0, prev);
            if (c.V0 == 0u)
            {
                c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
            }
            else
            {
                c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                c.V1 = 7u; if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, 7, c.V1, 0u);
                // Each pass writes 1 through the -17896 pointer and 7 through the -17884 and
                // -17888 pointers, then rereads the -17884 byte. All three pointers are fetched
                // again every pass. The loop exits only once the reread byte's low three bits are
                // zero.
                do
                {
                    ExecutionTrace.Block(0x800E4C60);
                    Interrupts.Poll(c, m);
                    c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    addr = c.V0 - 17896u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU8(c.V0, (byte)c.A0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.A0);
                    c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    addr = c.V0 - 17884u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU8(c.V0, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
                    c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    addr = c.V0 - 17888u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    mem.WriteU8(c.V0, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
                    c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                    addr = c.V0 - 17884u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                    c.V0 = mem.ReadU8(c.V0); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                    prev = c.V0; c.V0 = c.V0 & 7u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 7, c.V0, prev);
                } while (c.V0 != 0u);
            }
            c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The byte at -17870 is cleared, and that same byte is read back into V1 and stored at
            // -17871.
            mem.WriteU8(c.At - 17870u, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17870u, 0u);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.V1 = mem.ReadU8(c.V1 - 17870u); if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            prev = c.V0; c.V0 -= 17871u; if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 2, unchecked((short)(-17871)), c.V0, prev);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // -18572 is cleared a second time, after the callback setup.
            mem.WriteU8(c.At - 18572u, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 18572u, 0u);
            mem.WriteU8(c.V0, (byte)c.V1); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, c.V1);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 17896u; c.V1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.V0 = 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, 0u);
            c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            // The byte at -17872 becomes 2. Then 0 is written through the -17896 and -17884
            // pointers, and the word 4901 through the -17880 pointer.
            mem.WriteU8(c.At - 17872u, (byte)c.V0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.At - 17872u, c.V0);
            mem.WriteU8(c.V1, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V1, 0u);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 17884u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            mem.WriteU8(c.V0, (byte)0); if (Pgxp.CpuTracking) PgxpCpu.InvalidateMem(c.V0, 0u);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 17880u; c.V1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            c.V0 = 4901u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4901, c.V0, 0u);
            mem.WriteU32(c.V1, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.V1, c.V0);
            c.RA = 2148420896u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // First code-1 call: A0 = 1 and A1 to A3 are zero. Its return value is not inspected.
            func_800E4344(c, m);
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            // The word at -18588 was zeroed at the top, so bit 16 is set here only if a callee or
            // handler wrote it. When it is set, one more code-1 call follows.
            addr = c.V0 - 18588u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            prev = c.V0; c.V0 = c.V0 & 16u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 16, c.V0, prev);
            if (c.V0 == 0u)
            {
                // S0 starts at zero on both paths; it counts passes of the bit-16 loop further
                // down.
                c.S0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            }
            else
            {
                c.S0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
                c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                c.RA = 2148420940u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E4344(c, m);
            }
            c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
            addr = c.V0 - 17828u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
            c.V1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            addr = c.V1 - 18580u; c.V1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(3, addr, c.V1);
            // Signed comparison. The block below runs only when the word at -17828 is less than
            // the word at -18580. For example, 3 and 5 give V0 = 1 and enter it, while equal
            // values skip it.
            lhs = c.V0; rhs = c.V1; c.V0 = (uint)((int)lhs < (int)rhs ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 2, 3, c.V0, lhs, rhs);
            if (c.V0 == 0u)
            {
                c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, 0u);
            }
            else
            {
                c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, 0u);
                c.S1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(17, c.S1);
                // S1 keeps the old word at -18604 while that word is zeroed for the length of the
                // block; it is written back at the end.
                addr = c.S1 - 18604u; c.S1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
                c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                addr = c.V0 - 18588u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At - 18604u, 0u); if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.At - 18604u, 0u);
                prev = c.V0; c.V0 = c.V0 & 16u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 16, c.V0, prev);
                if (c.V0 == 0u)
                {
                    c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 22, c.A0, 0u);
                }
                else
                {
                    c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 22, c.A0, 0u);
                    prev = c.S0; c.V0 = c.S0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, prev);
                    // Repeats the code-1 call while bit 16 of -18588 stays set, with S0 counting
                    // passes. V0 is the low byte of S0 before the increment, so func_800E5A74 with
                    // 0x800E0000 - 7564 runs on passes 0, 256, 512 and so on. For example, S0 = 0
                    // or 256 gives V0 = 0, while S0 = 1 gives 1.
                    while (true)
                    {
                        ExecutionTrace.Block(0x800E4D94);
                        Interrupts.Poll(c, m);
                        if (c.V0 != 0u)
                        {
                            prev = c.S0; c.S0 += 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)1), c.S0, prev);
                        }
                        else
                        {
                            prev = c.S0; c.S0 += 1u; if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)1), c.S0, prev);
                            c.A0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                            prev = c.A0; c.A0 -= 7564u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7564)), c.A0, prev);
                            c.RA = 2148421036u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                            func_800E5A74(c, m);
                        }
                        c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                        c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                        c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                        c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                        c.RA = 2148421056u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                        func_800E4344(c, m);
                        c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                        addr = c.V0 - 18588u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                        prev = c.V0; c.V0 = c.V0 & 16u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 16, c.V0, prev);
                        if (c.V0 == 0u) { break; }
                        prev = c.S0; c.V0 = c.S0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, prev);
                    }
                    prev = c.S0; c.V0 = c.S0 & 255u; if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, 255, c.V0, prev);
                    c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 22, c.A0, 0u);
                }
                // Calls func_800E4344 with A0 = 22 and A1 = 0x80170000 - 17824 until it returns
                // zero. After each non-zero result it makes a code-1 call and calls func_800E5A74
                // with 0x800E0000 - 7548, then retries. A0 is set back to 22 because argument
                // registers are not preserved across calls.
                while (true)
                {
                    ExecutionTrace.Block(0x800E4DDC);
                    Interrupts.Poll(c, m);
                    c.A1 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                    prev = c.A1; c.A1 -= 17824u; if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, unchecked((short)(-17824)), c.A1, prev);
                    c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    c.RA = 2148421104u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E4344(c, m);
                    if (c.V0 == 0u)
                    {
                        c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                        break;
                    }
                    c.A0 = 1u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, 0u);
                    c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                    c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                    c.RA = 2148421128u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E4344(c, m);
                    c.A0 = 2148401152u; if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
                    prev = c.A0; c.A0 -= 7548u; if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 4, unchecked((short)(-7548)), c.A0, prev);
                    c.RA = 2148421144u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    func_800E5A74(c, m);
                    c.A0 = 22u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 22, c.A0, 0u);
                }
                c.V0 = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
                // Restores -18604 from S1 and copies the -18580 word into -17828. A later run of
                // the comparison then sees them equal and skips this block.
                addr = c.V0 - 18580u; c.V0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(2, addr, c.V0);
                c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At - 18604u, c.S1); if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.At - 18604u, c.S1);
                c.At = 2148990976u; if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                mem.WriteU32(c.At - 17828u, c.V0); if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At - 17828u, c.V0);
                c.A0 = 10u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 10, c.A0, 0u);
            }
            // Code-10 call with A1 to A3 zero; A0 = 10 was set on both sides of the comparison.
            c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
            c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            c.RA = 2148421196u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E4344(c, m);
            // A non-zero result returns 0xFFFFFFFF straight away; otherwise a code-12 call follows
            // under the same rule.
            if (c.V0 != 0u)
            {
                c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            }
            else
            {
                c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                c.A0 = 12u; if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 12, c.A0, 0u);
                c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                c.A2 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(6, 0, c.A2);
                c.A3 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                c.RA = 2148421224u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_800E4344(c, m);
                if (c.V0 != 0u)
                {
                    c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                }
                else
                {
                    c.V0 = uint.MaxValue; if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
                    c.A0 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                    c.A1 = 0u; if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
                    c.RA = 2148421244u; if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    // CD_sync is called with A0 = 0 and A1 = 0.
                    CD_sync(c, m);
                    // Maps CD_sync's result to the return value. XOR with 2 is zero only for 2,
                    // the unsigned 0 < V0 test turns that into 0 or 1, and negation gives 0 or
                    // 0xFFFFFFFF. For 2 the steps give 0, 0, 0; for 5 they give 7, 1, 0xFFFFFFFF.
                    prev = c.V0; c.V0 = c.V0 ^ 2u; if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 2, 2, c.V0, prev);
                    lhs = 0u; rhs = c.V0; c.V0 = (uint)(lhs < rhs ? 1 : 0); if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, lhs, rhs);
                    lhs = 0u; rhs = c.V0; c.V0 = unchecked(lhs - rhs); if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 0, 2, c.V0, lhs, rhs);
                }
            }
            // Reloads RA, S1 and S0 from the frame and releases the 32 bytes; V0 carries the
            // result back to the caller.
            addr = c.SP + 24u; c.RA = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(31, addr, c.RA);
            addr = c.SP + 20u; c.S1 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(17, addr, c.S1);
            addr = c.SP + 16u; c.S0 = mem.ReadU32(addr); if (Pgxp.CpuTracking) PgxpCpu.Lw(16, addr, c.S0);
            prev = c.SP; c.SP += 32u; if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)32), c.SP, prev);
        }
    }
}
