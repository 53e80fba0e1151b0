/*
 * Chooses and claims a slot in a table of 52-byte records at 0x801D2A98, whose record count is the
 * byte at 0x801EA068. The first loop returns at once the first record whose byte at +27 and
 * halfword at +6 are both zero. Failing that, it keeps the record with the smallest signed
 * halfword at +24 not above the byte at 0x801EA0B7, breaking ties by smaller +6 and then larger
 * +2, and counts the records tied on that key. If the chosen index is below the record count, a
 * second loop adds one to every record's +2 halfword. The chosen record's +2 is then cleared, its
 * +24 is set from the 0x801EA0B7 byte, and SpuSetNoiseVoice is called when its +27 byte was 2. The
 * index, or a value at or above the count, is returned in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using Pgxp = RecompOne.Runtime.Pgxp.Pgxp;
using PgxpCpu = RecompOne.Runtime.Pgxp.PgxpCpu;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Takes no arguments in registers and reads everything from emulated memory. It leaves the
    /// result in V0 and overwrites A0-A3, T0-T4, V1 and At, while S0, RA and SP are restored on
    /// exit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800F1DB4(CpuContext c, IMemory m)
    {
        // The explicit cast throws InvalidCastException if m is an IMemory of another type, so
        // callers must pass the PSMemory instance.
        PSMemory r = (PSMemory) m;
        // 2148474292 is this function's own address 0x800F1DB4, matching the name, so traces show
        // entry to this routine.
        ExecutionTrace.Enter(2148474292u);
        // prev keeps an operand's old value after its register is overwritten, so each Pgxp call
        // can receive both the input and the result.
        uint prev;
        var t0 = c.SP;
        // Opens a 40-byte frame. S0 is saved because it carries the chosen index, and RA because
        // the SpuSetNoiseVoice call below overwrites it.
        c.SP = c.SP - 40u;
        // Each Pgxp line repeats the preceding MIPS operation for the precision tracker only when
        // CpuTracking is on; the numbers are MIPS register indices (29 = sp, 31 = ra, 16 = s0).
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)(-40), c.SP, t0);
        r.WriteU32(c.SP + 36u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 36u, c.RA);
        r.WriteU32(c.SP + 32u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 32u, c.S0);
        // 99 in S0 means no free record has been found; it is tested against 99 after the search
        // loop.
        c.S0 = 99u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, (ushort)99, c.S0, 0u);
        // T3 holds the best +6 value seen so far. Starting at 0xFFFF, the first record tied on the
        // key with a +6 below 0xFFFF replaces it.
        c.T3 = 65535u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(11, 0, (ushort)65535, c.T3, 0u);
        // T2 counts records sharing the best +24 key; zero after the search means no record met
        // the threshold.
        c.T2 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(10, 0, c.T2);
        // T0 holds the best +2 value, starting at 0, for the last tie-break.
        c.T0 = 0u;
        if (Pgxp.CpuTracking) PgxpCpu.Move(8, 0, c.T0);
        // T4 starts as the threshold byte at 0x801EA0B7 and becomes the smallest +24 value found.
        c.T4 = 2149515264u; // lui $t4, 0x801F
        if (Pgxp.CpuTracking) PgxpCpu.Lui(12, c.T4);
        c.T4 = r.ReadU8(c.T4 - 24393u); // lbu $t4, -0x5F49($t4)
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(12);
        // V0 is the record count at 0x801EA068, read as a byte so at most 255 records exist.
        c.V0 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(2, c.V0);
        c.V0 = r.ReadU8(c.V0 - 24472u); // lbu $v0, -0x5F98($v0)
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
        // T1 is the best candidate index; it stays 99 until some record wins a comparison.
        c.T1 = 99u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(9, 0, (ushort)99, c.T1, 0u);
        // With a count of zero the search is skipped, leaving S0 = 99 and T2 = 0.
        if (c.V0 == 0u)
        {
            c.A3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
        }
        else
        {
            c.A3 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            // A3 is the record index; it is masked to a byte on every use, matching the byte-sized
            // count.
            c.V0 = c.A3 & 255u;
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
            var matched = false;
            while (true)
            {
                ExecutionTrace.Block(2148474352u);
                // Interrupts are polled each iteration so a long table still lets them be
                // serviced.
                Interrupts.Poll(c, m);
                // Builds the record offset 52*i as ((i*2+i)*4+i)*4; for i = 2 that is 6, 24, 26,
                // then 104.
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, c.V0);
                prev = c.V1;
                c.V1 = prev + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, prev, c.V0);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                prev = c.V1;
                c.V1 = prev + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, prev, c.V0);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                // 0x801D2AB3 is the table base 0x801D2A98 plus 0x1B, so this reads byte +27 of
                // record i.
                c.At = 2149384192u; // lui $at, 0x801D
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                prev = c.At;
                c.At = c.At + 10931u; // addiu $at, $at, 0x2AB3
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10931, c.At, prev);
                prev = c.At;
                c.At = prev + c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                c.V0 = r.ReadU8(c.At); // lbu $v0, 0($at)
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(2);
                // A non-zero +27 byte rules the record out as free and sends it to the key
                // comparison.
                if (c.V0 != 0u)
                {
                    c.V0 = c.A3 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
                }
                else
                {
                    c.V0 = c.A3 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
                    c.At = 2149384192u; // lui $at, 0x801D
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    prev = c.At;
                    c.At = c.At + 10910u; // addiu $at, $at, 0x2A9E
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10910, c.At, prev);
                    prev = c.At;
                    c.At = prev + c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                    // Reads the +6 halfword of record i. The record counts as free only if this is
                    // also zero.
                    c.V0 = r.ReadU16(c.At); // lh $v0, 0($at)
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.A3 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
                    }
                    else
                    {
                        c.V0 = c.A3 & 255u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
                        // A free record wins at once. matched skips the re-masking after the loop,
                        // and S0 now differs from 99.
                        c.S0 = c.A3;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 7, c.S0);
                        matched = true;
                        break;
                    }
                }
                // Offset 52*i is rebuilt because V1 is overwritten only on paths that reach here
                // through the key compare.
                c.V1 = c.V0 << 1;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 2, 1, c.V1, c.V0);
                prev = c.V1;
                c.V1 = prev + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, prev, c.V0);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                prev = c.V1;
                c.V1 = prev + c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Add(3, 3, 2, c.V1, prev, c.V0);
                prev = c.V1;
                c.V1 = c.V1 << 2;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(3, 3, 2, c.V1, prev);
                c.At = 2149384192u; // lui $at, 0x801D
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                prev = c.At;
                c.At = c.At + 10928u; // addiu $at, $at, 0x2AB0
                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10928, c.At, prev);
                prev = c.At;
                c.At = prev + c.V1;
                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                // A2 is the record's +24 halfword, sign-extended. A0 is the current smallest key
                // masked to 16 bits, so a negative +24 always counts as smaller.
                c.A2 = (uint)(short)r.ReadU16(c.At); // lh $a2, 0($at)
                if (Pgxp.CpuTracking) PgxpCpu.Lh(6, c.At, c.A2);
                c.A0 = c.T4 & 65535u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 12, (ushort)65535, c.A0, c.T4);
                // Signed compare: a smaller key goes to the new-minimum branch below, an equal key
                // to the tie-breaks, and a larger key leaves every candidate register unchanged.
                c.V0 = (int)c.A2 < (int)c.A0 ? 1u : 0u; // slt
                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 6, 4, c.V0, c.A2, c.A0);
                if (c.V0 == 0u)
                {
                    c.A1 = c.A2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
                    if (c.A2 != c.A0)
                    {
                        c.A0 = c.T3 & 65535u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 11, (ushort)65535, c.A0, c.T3);
                    }
                    else
                    {
                        c.A0 = c.T3 & 65535u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(4, 11, (ushort)65535, c.A0, c.T3);
                        c.At = 2149384192u; // lui $at, 0x801D
                        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                        prev = c.At;
                        c.At = c.At + 10910u; // addiu $at, $at, 0x2A9E
                        if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10910, c.At, prev);
                        prev = c.At;
                        c.At = prev + c.V1;
                        if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                        // On an equal key, the record's +6 halfword is compared unsigned with the
                        // best +6 in T3.
                        c.A1 = r.ReadU16(c.At); // lh $a1, 0($at)
                        if (Pgxp.CpuTracking) PgxpCpu.Lh(5, c.At, c.A1);
                        c.V0 = c.A1 < c.A0 ? 1u : 0u; // sltu
                        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 5, 4, c.V0, c.A1, c.A0);
                        // A +6 at or above the best counts as a tie. Only an exactly equal +6 goes
                        // on to the +2 comparison.
                        if (c.V0 == 0u)
                        {
                            prev = c.T2;
                            c.T2 = c.T2 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)1, c.T2, prev);
                            if (c.A1 == c.A0)
                            {
                                c.At = 2149384192u; // lui $at, 0x801D
                                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                                prev = c.At;
                                c.At = c.At + 10906u; // addiu $at, $at, 0x2A9A
                                if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10906, c.At, prev);
                                prev = c.At;
                                c.At = prev + c.V1;
                                if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                                // The record's +2 is sign-extended. A signed value larger than the
                                // best +2 in T0 makes this record the candidate, so T0 = 0 at the
                                // start rejects zero or negative values.
                                c.V0 = (uint)(short)r.ReadU16(c.At); // lh $v0, 0($at)
                                if (Pgxp.CpuTracking) PgxpCpu.Lh(2, c.At, c.V0);
                                c.V1 = c.V0;
                                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                                prev = c.V0;
                                c.V0 = (int)c.T0 < (int)prev ? 1u : 0u; // slt
                                if (Pgxp.CpuTracking) PgxpCpu.Slt(2, 8, 2, c.V0, c.T0, prev);
                                if (c.V0 != 0u)
                                {
                                    c.T0 = c.V1;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(8, 3, c.T0);
                                    c.T1 = c.A3;
                                    if (Pgxp.CpuTracking) PgxpCpu.Move(9, 7, c.T1);
                                }
                            }
                        }
                        else
                        {
                            // A strictly smaller +6 makes this record the candidate and takes its
                            // +6 and +2. The tie count still grows here rather than being reset.
                            prev = c.T2;
                            c.T2 = c.T2 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(10, 10, (short)1, c.T2, prev);
                            c.At = 2149384192u; // lui $at, 0x801D
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            prev = c.At;
                            c.At = c.At + 10910u; // addiu $at, $at, 0x2A9E
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10910, c.At, prev);
                            prev = c.At;
                            c.At = prev + c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                            c.T3 = r.ReadU16(c.At); // lh $t3, 0($at)
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(11, c.At, c.T3);
                            c.At = 2149384192u; // lui $at, 0x801D
                            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                            prev = c.At;
                            c.At = c.At + 10906u; // addiu $at, $at, 0x2A9A
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10906, c.At, prev);
                            prev = c.At;
                            c.At = prev + c.V1;
                            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                            c.T0 = r.ReadU16(c.At); // lh $t0, 0($at)
                            if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.At, c.T0);
                            c.T1 = c.A3;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(9, 7, c.T1);
                        }
                    }
                }
                else
                {
                    // A strictly smaller key starts a new group. T4 takes the key, T3 and T0 take
                    // this record's +6 and +2, T1 takes the index, and the tie count resets to 1.
                    c.A1 = c.A2;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(5, 6, c.A1);
                    c.T4 = c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(12, 5, c.T4);
                    c.At = 2149384192u; // lui $at, 0x801D
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    prev = c.At;
                    c.At = c.At + 10910u; // addiu $at, $at, 0x2A9E
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10910, c.At, prev);
                    prev = c.At;
                    c.At = prev + c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                    c.T3 = r.ReadU16(c.At); // lh $t3, 0($at)
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(11, c.At, c.T3);
                    c.At = 2149384192u; // lui $at, 0x801D
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    prev = c.At;
                    c.At = c.At + 10906u; // addiu $at, $at, 0x2A9A
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10906, c.At, prev);
                    prev = c.At;
                    c.At = prev + c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 3, c.At, prev, c.V1);
                    c.T0 = r.ReadU16(c.At); // lh $t0, 0($at)
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(8, c.At, c.T0);
                    c.T1 = c.A3;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(9, 7, c.T1);
                    c.T2 = 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(10, 0, (ushort)1, c.T2, 0u);
                }
                // The record count is read again from memory each iteration rather than kept from
                // the first read.
                c.V1 = 2149515264u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
                c.V1 = r.ReadU8(c.V1 - 24472u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
                prev = c.A3;
                c.A3 = c.A3 + 1u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)1, c.A3, prev);
                c.V0 = c.A3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
                prev = c.V0;
                c.V0 = prev < c.V1 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 3, c.V0, prev, c.V1);
                // The loop ends once the byte index reaches the count, with no free record found.
                if (c.V0 == 0u)
                {
                    break;
                }
                c.V0 = c.A3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
            }
            if (!matched)
            {
                c.V0 = c.A3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
            }
        }
        // S0 is still 99 only when no free record was found, and then the best candidate decides.
        c.V1 = (uint)(c.S0 & 255);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 16, (ushort)255, c.V1, c.S0);
        c.V0 = 99u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)99, c.V0, 0u);
        if (c.V1 != c.V0)
        {
            c.V0 = (uint)(c.T2 & 255);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 10, (ushort)255, c.V0, c.T2);
        }
        else
        {
            c.V0 = (uint)(c.T2 & 255);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 10, (ushort)255, c.V0, c.T2);
            // The best candidate T1 is taken. If T2 is zero, no record reached the threshold, so
            // S0 becomes the count, which fails the bound check. Example: count 4 with every +24
            // above the threshold gives S0 = 4, no writes, and a result of 4.
            c.S0 = c.T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 9, c.S0);
            if (c.V0 == 0u)
            {
                c.S0 = 2149515264u;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
                c.S0 = r.ReadU8(c.S0 - 24472u);
                if (Pgxp.CpuTracking) PgxpCpu.Invalidate(16);
            }
        }
        // Bound check: only an index below the current count claims a record. Otherwise the
        // function just returns S0 masked to a byte.
        c.A0 = 2149515264u;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(4, c.A0);
        c.A0 = r.ReadU8(c.A0 - 24472u);
        if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
        c.V0 = (uint)(c.S0 & 255);
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, c.S0);
        prev = c.V0;
        c.V0 = (uint)((prev < c.A0) ? 1 : 0);
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 4, c.V0, prev, c.A0);
        if (c.V0 != 0u)
        {
            if (c.A0 == 0u)
            {
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
            }
            else
            {
                c.A3 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(7, 0, c.A3);
                // A1 is the table base 0x801D2A98. Adding 52*i gives record i, and the store goes
                // to its +2 halfword.
                c.A1 = 2149384192u; // lui $a1, 0x801D
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                prev = c.A1;
                c.A1 = c.A1 + 10904u; // addiu $a1, $a1, 0x2A98
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, (short)10904, c.A1, prev);
                c.V1 = c.A3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 7, (ushort)255, c.V1, c.A3);
                while (true)
                {
                    ExecutionTrace.Block(2148474772u);
                    Interrupts.Poll(c, m);
                    c.V0 = c.V1 << 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, c.V1);
                    prev = c.V0;
                    c.V0 = prev + c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
                    prev = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                    prev = c.V0;
                    c.V0 = prev + c.V1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
                    prev = c.V0;
                    c.V0 = c.V0 << 2;
                    if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
                    c.At = 2149384192u; // lui $at, 0x801D
                    if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                    prev = c.At;
                    c.At = c.At + 10906u; // addiu $at, $at, 0x2A9A
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10906, c.At, prev);
                    prev = c.At;
                    c.At = prev + c.V0;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, prev, c.V0);
                    // The +2 halfword is read unsigned, incremented and stored back as 16 bits, so
                    // 0xFFFF wraps to 0. Every record, the chosen one included, is incremented.
                    c.V1 = r.ReadU16(c.At); // lh $v1, 0($at)
                    if (Pgxp.CpuTracking) PgxpCpu.Lh(3, c.At, c.V1);
                    prev = c.A3;
                    c.A3 = c.A3 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(7, 7, (short)1, c.A3, prev);
                    prev = c.V0;
                    c.V0 = prev + c.A1;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 5, c.V0, prev, c.A1);
                    prev = c.V1;
                    c.V1 = c.V1 + 1u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(3, 3, (short)1, c.V1, prev);
                    r.WriteU16(c.V0 + 2u, (ushort)c.V1); // sh $v1, 2($v0)
                    if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.V0 + 2u, c.V1);
                    c.V0 = c.A3 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 7, (ushort)255, c.V0, c.A3);
                    prev = c.V0;
                    c.V0 = prev < c.A0 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 2, 4, c.V0, prev, c.A0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.V1 = c.A3 & 255u;
                    if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 7, (ushort)255, c.V1, c.A3);
                }
                c.V1 = c.A3 & 255u;
                if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 7, (ushort)255, c.V1, c.A3);
            }
            // Offset 52*S0 of the chosen record is rebuilt for the claim writes below.
            c.V1 = (uint)(c.S0 & 255);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(3, 16, (ushort)255, c.V1, c.S0);
            c.V0 = c.V1 << 1;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 3, 1, c.V0, c.V1);
            prev = c.V0;
            c.V0 = prev + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            prev = c.V0;
            c.V0 = prev + c.V1;
            if (Pgxp.CpuTracking) PgxpCpu.Add(2, 2, 3, c.V0, prev, c.V1);
            prev = c.V0;
            c.V0 = c.V0 << 2;
            if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 2, c.V0, prev);
            c.At = 2149384192u; // lui $at, 0x801D
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.At;
            c.At = c.At + 10906u; // addiu $at, $at, 0x2A9A
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10906, c.At, prev);
            prev = c.At;
            c.At = prev + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, prev, c.V0);
            // Clearing +2 after the increment loop leaves the chosen record at 0 while every other
            // record has gone up by one.
            r.WriteU16(c.At, (ushort)0); // sh $zero, 0($at)
            if (Pgxp.CpuTracking) PgxpCpu.Sh(0, c.At, 0u);
            // V1 is the threshold byte at 0x801EA0B7, which becomes the chosen record's +24 key.
            c.V1 = 2149515264u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(3, c.V1);
            c.V1 = r.ReadU8(c.V1 - 24393u);
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(3);
            c.At = 2149384192u; // lui $at, 0x801D
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.At;
            c.At = c.At + 10931u; // addiu $at, $at, 0x2AB3
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10931, c.At, prev);
            prev = c.At;
            c.At = prev + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, prev, c.V0);
            // The +27 byte is read here and not written by this function, so the test below sees
            // the record's existing value.
            c.A0 = r.ReadU8(c.At); // lbu $a0, 0($at)
            if (Pgxp.CpuTracking) PgxpCpu.Invalidate(4);
            c.At = 2149384192u; // lui $at, 0x801D
            if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
            prev = c.At;
            c.At = c.At + 10928u; // addiu $at, $at, 0x2AB0
            if (Pgxp.CpuTracking) PgxpCpu.Addi(1, 1, (short)10928, c.At, prev);
            prev = c.At;
            c.At = prev + c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Add(1, 1, 2, c.At, prev, c.V0);
            r.WriteU16(c.At, (ushort)c.V1); // sh $v1, 0($at)
            if (Pgxp.CpuTracking) PgxpCpu.Sh(3, c.At, c.V1);
            c.V0 = 2u;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, (ushort)2, c.V0, 0u);
            // Only a +27 value of 2 leads to the SpuSetNoiseVoice call; any other value just sets
            // the result.
            if (c.A0 != c.V0)
            {
                c.V0 = (uint)(c.S0 & 255);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, c.S0);
            }
            else
            {
                c.V0 = (uint)(c.S0 & 255);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, c.S0);
                c.A0 = 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 0, c.A0);
                // The call gets A0 = 0 and A1 = 0x00FFFFFF, built with lui 0xFF then ori 0xFFFF.
                c.A1 = 16711680u; // lui $a1, 0xFF
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                prev = c.A1;
                c.A1 = c.A1 | 65535u; // ori $a1, $a1, 0xFFFF
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 5, (ushort)65535, c.A1, prev);
                // RA is set to the instruction after the call site, as a MIPS jal would set it.
                c.RA = 2148474948u; // 0x800F2044 — return address
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SpuSetNoiseVoice(c, m);
                // V0 is recomputed after the call because the callee may change it. This relies on
                // S0 being callee-saved under the MIPS convention.
                c.V0 = (uint)(c.S0 & 255);
                if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, c.S0);
            }
        }
        else
        {
            c.V0 = (uint)(c.S0 & 255);
            if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, (ushort)255, c.V0, c.S0);
        }
        // Every path arrives here with V0 = S0 & 255. RA and S0 are reloaded from the frame and SP
        // is raised by 40 to pop it.
        c.RA = r.ReadU32(c.SP + 36u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, c.SP + 36u, c.RA);
        c.S0 = r.ReadU32(c.SP + 32u);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, c.SP + 32u, c.S0);
        prev = c.SP;
        c.SP = c.SP + 40u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, (short)40, c.SP, prev);
    }
}
