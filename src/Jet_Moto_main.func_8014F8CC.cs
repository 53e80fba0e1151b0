/*
 * Two routines work on a structure pointer passed in A0, using the emulated register context and
 * PSMemory for the guest stack. func_8014F8CC loops on a status from func_8014F374 through two
 * phases of helper calls. In the second phase it records a flag of 1 or 0 in the word at offset 16
 * of the structure and returns a code in V0. func_8014FA14 reads that same word back and returns
 * -1 when it is zero. Otherwise it returns 15 minus a sum of shifted values gathered while
 * DispatchWithArg67 keeps returning nonzero. Each guest operation is mirrored to PgxpCpu only
 * while Pgxp.CpuTracking is on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// The result in V0 is 2 when the first status read is 256, 3 when it is 4 and A1 is zero, and
    /// 4 when it is 32768. In the second phase it is 0 when the status is 4 (flag 1 stored) and 1
    /// when the status is 8192 (flag 0 stored). Every other status repeats the loop, so the call
    /// only returns once one of these cases occurs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014F8CC(CpuContext c, IMemory m)
    {
        PSMemory psm = (PSMemory)m;
        ExecutionTrace.Enter(0x8014F8CCu);
        uint oldSp;
        uint rsValue;
        uint address;
        oldSp = c.SP;
        // Reserves a 48-byte frame; S0–S5 and RA are saved at offsets 16–40 and restored at the
        // end, so callers see them unchanged.
        c.SP = c.SP - 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -48, c.SP, oldSp);
        psm.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        // S0 holds the structure pointer for the whole call: its first word goes to the dispatch
        // helpers, and its word at offset 16 receives the result flag.
        c.S0 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        psm.WriteU32(c.SP + 36u, c.S5);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(21, c.SP + 36u, c.S5);
        // S5 keeps the second argument; it only decides whether status 4 in the first phase
        // returns 3 or moves on to the second phase.
        c.S5 = c.A1;
        if (Pgxp.CpuTracking) PgxpCpu.Move(21, 5, c.S5);
        psm.WriteU32(c.SP + 32u, c.S4);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(20, c.SP + 32u, c.S4);
        rsValue = 0u;
        // S4, S3 and S2 hold the status constants 256, 4 and 8192 that the loop compares against.
        c.S4 = 256u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(20, 0, 256, c.S4, rsValue);
        psm.WriteU32(c.SP + 28u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
        rsValue = 0u;
        c.S3 = 4u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(19, 0, 4, c.S3, rsValue);
        psm.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        rsValue = 0u;
        c.S2 = 8192u;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(18, 0, 8192, c.S2, rsValue);
        psm.WriteU32(c.SP + 40u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 40u, c.RA);
        psm.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);

        while (true)
        {
            ExecutionTrace.Block(0x8014F900u);
            // Interrupts are polled on every pass because the loop can repeat many times until a
            // helper reports one of the expected statuses.
            Interrupts.Poll(c, m);
            address = c.S0;
            c.A0 = psm.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
            c.RA = 0x8014F90Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            DispatchWithArg171(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8014F914u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F374(c, m);
            c.V1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
            // Statuses are sorted by a signed compare with 257: 256 exits first, smaller values
            // other than 4 retry, and larger values are checked against 8192 and 32768.
            if (c.V1 == c.S4)
            {
                rsValue = c.V1;
                c.V0 = (int)c.V1 < 257 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 257, c.V0, rsValue);
                rsValue = 0u;
                c.V0 = 2u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 2, c.V0, rsValue);
                break;
            }
            else
            {
                rsValue = c.V1;
                c.V0 = (int)c.V1 < 257 ? 1u : 0u;
                if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 257, c.V0, rsValue);
                if (c.V0 != 0u)
                {
                    // Any status below 257 other than 4 restarts the poll without touching the
                    // structure.
                    if (c.V1 != c.S3) continue;

                    if (c.S5 == 0u)
                    {
                        rsValue = 0u;
                        c.V0 = 3u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, rsValue);
                        break;
                    }

                    // With A1 nonzero, status 4 falls through to the second phase below.
                    rsValue = 0u;
                    c.V0 = 3u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 3, c.V0, rsValue);
                }
                else if (c.V1 == c.S2)
                {
                    rsValue = 0u;
                    c.V0 = 32768u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32768, c.V0, rsValue);
                }
                else
                {
                    rsValue = 0u;
                    c.V0 = 32768u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 32768, c.V0, rsValue);
                    // A large status that is neither 8192 nor 32768 retries; exactly 32768 returns
                    // 4.
                    if (c.V1 != c.V0)
                    {
                        rsValue = 0u;
                        c.V0 = 4u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, rsValue);
                        continue;
                    }

                    rsValue = 0u;
                    c.V0 = 4u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 4, c.V0, rsValue);
                    break;
                }
            }

            // The second phase calls func_8014F4A4, then ForwardToDispatchPair with the first
            // word, then func_8014F3E8, whose result is kept in S1. Only a result of 4 goes on;
            // anything else restarts from the top of the loop.
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8014F968u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F4A4(c, m);
            address = c.S0;
            c.A0 = psm.ReadU32(address);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
            c.RA = 0x8014F974u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            ForwardToDispatchPair(c, m);
            c.A0 = c.S0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            c.RA = 0x8014F97Cu;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_8014F3E8(c, m);
            c.S1 = c.V0;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 2, c.S1);
            if (c.S1 == c.S3)
            {
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x8014F990u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                func_8014F45C(c, m);
                address = c.S0;
                c.A0 = psm.ReadU32(address);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, address, c.A0);
                c.RA = 0x8014F99Cu;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                DispatchWithArg172(c, m);
                c.A0 = c.S0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
                c.RA = 0x8014F9A4u;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                // Re-reads the status after DispatchWithArg172. A status of 256 here does not
                // exit; it restarts the whole loop.
                func_8014F374(c, m);
                c.V1 = c.V0;
                if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
                if (c.V1 == c.S4)
                {
                    rsValue = c.V1;
                    c.V0 = (int)c.V1 < 257 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 257, c.V0, rsValue);
                }
                else
                {
                    rsValue = c.V1;
                    c.V0 = (int)c.V1 < 257 ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 3, 257, c.V0, rsValue);
                    if (c.V0 != 0u)
                    {
                        // S1 equals 4 on this path, so status 4 stores 1 at offset 16 and returns
                        // 0.
                        if (c.V1 == c.S1)
                        {
                            rsValue = 0u;
                            c.V0 = 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, rsValue);
                            psm.WriteU32(c.S0 + 16u, c.V0);
                            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0 + 16u, c.V0);
                            c.V0 = 0u;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(2, 0, c.V0);
                            break;
                        }

                        rsValue = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, rsValue);
                    }
                    else if (c.V1 == c.S2)
                    {
                        // Status 8192 stores 0 at offset 16 and returns 1; func_8014FA14 treats
                        // that zero word as its -1 case.
                        psm.WriteU32(c.S0 + 16u, 0u);
                        if (Pgxp.CpuTracking) PgxpCpu.Sw(0, c.S0 + 16u, 0u);
                        rsValue = 0u;
                        c.V0 = 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 1, c.V0, rsValue);
                        break;
                    }
                }
            }
        }

        // Restores every saved register from the frame and releases it; V0 carries the code set by
        // the break that left the loop.
        address = c.SP + 40u;
        c.RA = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address, c.RA);
        address = c.SP + 36u;
        c.S5 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(21, address, c.S5);
        address = c.SP + 32u;
        c.S4 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(20, address, c.S4);
        address = c.SP + 28u;
        c.S3 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(19, address, c.S3);
        address = c.SP + 24u;
        c.S2 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, address, c.S2);
        address = c.SP + 20u;
        c.S1 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, address, c.S1);
        address = c.SP + 16u;
        c.S0 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, address, c.S0);
        oldSp = c.SP;
        c.SP = c.SP + 48u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 48, c.SP, oldSp);
    }

    /// <summary>
    /// Returns -1 when the word at offset 16 of the structure in A0 is zero. Otherwise it returns
    /// 15 minus a sum of values from the word at SP+72, each shifted right arithmetically by 13.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8014FA14(CpuContext c, IMemory m)
    {
        PSMemory psm = (PSMemory)m;
        ExecutionTrace.Enter(0x8014FA14u);
        uint oldSp;
        uint rsValue;
        uint address;
        uint lhs;
        uint rhs;
        oldSp = c.SP;
        // The 96-byte frame holds two scratch areas at SP+16 and SP+48 for the helpers, plus saved
        // S0 and RA at offsets 88 and 92.
        c.SP = c.SP - 96u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -96, c.SP, oldSp);
        c.A2 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(6, 4, c.A2);
        psm.WriteU32(c.SP + 92u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 92u, c.RA);
        psm.WriteU32(c.SP + 88u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 88u, c.S0);
        address = c.A2 + 16u;
        c.V0 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
        // A zero flag skips every helper and returns 0xFFFFFFFF, which is -1 as a signed value.
        if (c.V0 == 0u)
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            c.V0 = uint.MaxValue;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
        }
        else
        {
            c.S0 = 0u;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 0, c.S0);
            rsValue = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, rsValue);
            // A1 is a fixed address built from an upper half and a negative 17844 offset.
            // func_800E1390 receives the SP+16 area, that address, and the structure pointer plus
            // 4.
            c.A1 = 2149384192u;
            if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
            rsValue = c.A1;
            c.A1 = c.A1 - 17844u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, -17844, c.A1, rsValue);
            rsValue = c.A2;
            c.A2 = c.A2 + 4u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(6, 6, 4, c.A2, rsValue);
            c.RA = 0x8014FA48u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            func_800E1390(c, m);
            rsValue = c.SP;
            c.A0 = c.SP + 16u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 16, c.A0, rsValue);
            rsValue = c.SP;
            c.A1 = c.SP + 48u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 29, 48, c.A1, rsValue);
            c.RA = 0x8014FA54u;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            // DispatchWithArg66 is given the SP+16 and SP+48 areas. A zero result skips the loop,
            // leaving S0 at 0, so the function returns 15.
            DispatchWithArg66(c, m);
            if (c.V0 == 0u)
            {
                rsValue = 0u;
                c.V0 = 15u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, rsValue);
            }
            else
            {
                rsValue = 0u;
                c.V0 = 15u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, rsValue);
                while (true)
                {
                    ExecutionTrace.Block(0x8014FA5Cu);
                    Interrupts.Poll(c, m);
                    // The word at SP+72 lies 24 bytes into the SP+48 area. It is read before each
                    // DispatchWithArg67 call, so the value present when that call returns 0 is
                    // never added.
                    address = c.SP + 72u;
                    c.V0 = psm.ReadU32(address);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(2, address, c.V0);
                    rsValue = c.SP;
                    c.A0 = c.SP + 48u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(4, 29, 48, c.A0, rsValue);
                    rsValue = c.V0;
                    // The arithmetic shift keeps the sign: 16384 gives 2, 8191 gives 0 and -8192
                    // gives -1, so negative words raise the final result above 15.
                    c.V0 = unchecked((uint)((int)c.V0 >> 13));
                    if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 13, c.V0, rsValue);
                    lhs = c.S0;
                    rhs = c.V0;
                    c.S0 = lhs + rhs;
                    if (Pgxp.CpuTracking) PgxpCpu.Add(16, 16, 2, c.S0, lhs, rhs);
                    c.RA = 0x8014FA70u;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    DispatchWithArg67(c, m);
                    if (c.V0 == 0u) break;
                    rsValue = 0u;
                    c.V0 = 15u;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, rsValue);
                }
                rsValue = 0u;
                c.V0 = 15u;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, 15, c.V0, rsValue);
            }

            // For example, values 16384 and 8192 read on two passes give S0 = 2 + 1 = 3, so V0 =
            // 15 - 3 = 12.
            lhs = c.V0;
            rhs = c.S0;
            c.V0 = lhs - rhs;
            if (Pgxp.CpuTracking) PgxpCpu.Sub(2, 2, 16, c.V0, lhs, rhs);
        }

        // Restores RA and S0 and frees the frame; V0 already holds the result computed above.
        address = c.SP + 92u;
        c.RA = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, address, c.RA);
        address = c.SP + 88u;
        c.S0 = psm.ReadU32(address);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, address, c.S0);
        oldSp = c.SP;
        c.SP = c.SP + 96u;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 96, c.SP, oldSp);
    }
}
