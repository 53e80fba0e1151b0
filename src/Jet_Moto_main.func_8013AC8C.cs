/*
 * Two routines take the address of a structure in A0 and operate on the MIPS register file in
 * CpuContext and on PSMemory. Each register step is also reported to PgxpCpu when Pgxp.CpuTracking
 * is set. Both read the word at offset 0x1C, pass it to func_8013FB74, and compare the returned V0
 * with 6. func_8013AD9C handles 6 itself and hands any other value's structure to func_8013AC8C.
 * func_8013AC8C queries func_8013FB74 again, picks one of several operations on the word at offset
 * 0x18, and on every path ends by calling func_80134E88 with 0x27 or 0x2A.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Pgxp;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Sorts the result of func_8013FB74 into three groups: 6; then 5, 7 or 8; then everything
    /// else. Each group drives its own calls on the word at offset 0x18, and all three end in
    /// func_80134E88.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013AC8C(CpuContext c, IMemory m)
    {
        var pm = (PSMemory)m;
        // ExecutionTrace.Enter receives this routine's own address, the same number that appears
        // in the method name.
        ExecutionTrace.Enter(0x8013AC8Cu);
        {
            // Opens a 40-byte frame. S0, S1, S2, S3 and RA go to offsets 16, 20, 24, 28 and 32,
            // and the epilogue reloads them from the same offsets before raising SP by 40.
            uint T0 = c.SP;
            c.SP = c.SP - 40u;
            // Register numbers given to PgxpCpu use MIPS numbering: 29 is SP, 31 is RA, 16 to 19
            // are S0 to S3, 4 and 5 are A0 and A1, and 2 and 3 are V0 and V1.
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-40)), c.SP, T0);
        }
        pm.WriteU32(c.SP + 20u, c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20u, c.S1);
        {
            // S1 holds the structure address for the whole routine, because A0 is reused as the
            // argument of every call.
            uint T1 = c.A0;
            c.S1 = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        }
        pm.WriteU32(c.SP + 32u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 32u, c.RA);
        pm.WriteU32(c.SP + 28u, c.S3);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(19, c.SP + 28u, c.S3);
        pm.WriteU32(c.SP + 24u, c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24u, c.S2);
        pm.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        {
            uint T0 = c.S1 + 0x1Cu;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
            c.A0 = T1;
        }
        {
            // RA is set to a fixed address before each call, the value a MIPS jump-and-link leaves
            // in register 31.
            uint T1 = 0x8013ACB4u;
            c.RA = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        }
        func_8013FB74(c, m);
        {
            // The result moves to V1 so that V0 is free to hold the comparison constants 6 and 5.
            uint T0 = c.V0;
            uint T1 = T0;
            c.V1 = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(3, 2, c.V1);
        }
        {
            uint T1 = 6u;
            c.V0 = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)6), c.V0, 0u);
        }
        // The value 6 takes the else branch at the end of the method; every other value is sorted
        // below.
        if (c.V1 != c.V0)
        {
            {
                uint T1 = 5u;
                c.V0 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, 0u);
            }
            // For 5 the subtraction wraps: 5 - 7 gives 0xFFFFFFFE, which is nonzero, so 5 enters
            // the branch below without the range test.
            if (c.V1 == c.V0)
            {
                {
                    uint T0 = c.V1;
                    uint T1 = T0 - 7u;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-7)), T1, T0);
                    c.V0 = T1;
                }
            }
            else
            {
                uint T0 = c.V1;
                uint T1 = T0 - 7u;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 3, unchecked((short)(-7)), T1, T0);
                c.V0 = T1;
                {
                    uint T0r = c.V0;
                    // Unsigned test of V1 - 7 below 2, true only for 7 and 8. For 4 the difference
                    // wraps to 0xFFFFFFFD, and for 9 it is 2, so both fail.
                    uint T1r = (T0r < 0x2u) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(2, 2, unchecked((ushort)2), T1r, T0r);
                    c.V0 = T1r;
                }
            }
            // Nonzero V0 here means the result was 5, 7 or 8; every other value apart from 6 goes
            // to the else branch.
            if (c.V0 != 0)
            {
                {
                    // The word at offset 0x18 is the argument of each helper on this path. It is
                    // reloaded from S1 after every call because A0 may be changed by the callee.
                    uint T0 = c.S1 + 0x18u;
                    uint T1 = pm.ReadU32(T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                    c.A0 = T1;
                }
                {
                    uint T1 = 0x8013ACF8u;
                    c.RA = T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                }
                func_8013FCEC(c, m);
                {
                    uint T0 = c.S1 + 0x18u;
                    uint T1 = pm.ReadU32(T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                    c.A0 = T1;
                }
                {
                    uint T0r = c.V0;
                    // A1 is 1 when func_8013FCEC returned 0, and 0 for any other value, so
                    // func_8013FD0C receives the logical inverse of that result.
                    uint T1 = (T0r < 0x1u) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Sltiu(5, 2, unchecked((ushort)1), T1, T0r);
                    c.A1 = T1;
                }
                {
                    uint T1 = 0x8013AD04u;
                    c.RA = T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                }
                func_8013FD0C(c, m);
                {
                    // 0x27 is the argument func_80134E88 receives in the shared tail.
                    uint T1 = 0x27u;
                    c.A0 = T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u);
                }
            }
            else
            {
                {
                    uint T0 = c.S1 + 0x18u;
                    uint T1 = pm.ReadU32(T0);
                    if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                    c.A0 = T1;
                }
                {
                    uint T1 = 0x8013AD18u;
                    c.RA = T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                }
                // func_8013FD2C's result stays in S2 for the bound check and for the later
                // comparison with S2 - 1.
                func_8013FD2C(c, m);
                {
                    uint T0 = c.V0;
                    uint T1 = T0;
                    c.S2 = T1;
                    if (Pgxp.CpuTracking) PgxpCpu.Move(18, 2, c.S2);
                }
                {
                    uint T0 = c.S2;
                    // Signed compare: any result below 2, negative values included, skips the
                    // adjustment and leaves 0x2A for func_80134E88.
                    uint T1 = ((int)T0 < 0x2) ? 1u : 0u;
                    if (Pgxp.CpuTracking) PgxpCpu.Slti(2, 18, unchecked((short)2), T1, T0);
                    c.V0 = T1;
                }
                if (c.V0 != 0)
                {
                    {
                        uint T1 = 0x2Au;
                        c.A0 = T1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)42), c.A0, 0u);
                    }
                }
                else
                {
                    {
                        // This 0x2A is overwritten immediately by the load below, so no call ever
                        // receives it.
                        uint T1 = 0x2Au;
                        c.A0 = T1;
                        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)42), c.A0, 0u);
                    }
                    {
                        uint T0 = c.S1 + 0x18u;
                        uint T1 = pm.ReadU32(T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                        c.A0 = T1;
                    }
                    {
                        uint T1 = 0x8013AD34u;
                        c.RA = T1;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    }
                    // func_8013FD84's result in S0 is stepped to its neighbour according to its
                    // parity, while S3 keeps the value from before the step.
                    func_8013FD84(c, m);
                    {
                        uint T0 = c.V0;
                        uint T1 = T0;
                        c.S0 = T1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(16, 2, c.S0);
                    }
                    {
                        uint T0 = c.S0;
                        uint T1 = T0 & 1u;
                        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 16, unchecked((ushort)1), T1, T0);
                        c.V0 = T1;
                    }
                    // An even value is raised by one unless it equals S2 - 1. With S2 = 5, the
                    // value 2 becomes 3, while 4 stays 4 because it equals 5 - 1.
                    if (c.V0 == 0)
                    {
                        {
                            uint T0 = c.S0;
                            uint T1 = T0;
                            c.S3 = T1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 16, c.S3);
                        }
                        {
                            uint T0 = c.S2;
                            uint T1 = T0 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(2, 18, unchecked((short)(-1)), T1, T0);
                            c.V0 = T1;
                        }
                        if (c.S0 != c.V0)
                        {
                            uint T0 = c.S0;
                            uint T1 = T0 + 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)1), T1, T0);
                            c.S0 = T1;
                        }
                    }
                    else
                    {
                        {
                            // An odd value is lowered by one, so 3 becomes 2 and 1 becomes 0.
                            uint T0 = c.S0;
                            uint T1 = T0;
                            c.S3 = T1;
                            if (Pgxp.CpuTracking) PgxpCpu.Move(19, 16, c.S3);
                        }
                        {
                            uint T0 = c.S0;
                            uint T1 = T0 - 1u;
                            if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, unchecked((short)(-1)), T1, T0);
                            c.S0 = T1;
                        }
                    }
                    {
                        uint T0 = c.S1 + 0x18u;
                        uint T1 = pm.ReadU32(T0);
                        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                        c.A0 = T1;
                    }
                    {
                        // func_8013A124 receives the possibly stepped value in A1, and it is
                        // called even when the value did not change.
                        uint T0 = c.S0;
                        uint T1 = T0;
                        c.A1 = T1;
                        if (Pgxp.CpuTracking) PgxpCpu.Move(5, 16, c.A1);
                    }
                    {
                        uint T1 = 0x8013AD68u;
                        c.RA = T1;
                        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                    }
                    func_8013A124(c, m);
                    // A changed value gives 0x27. An even value equal to S2 - 1 keeps its value
                    // and gives 0x2A, which overwrites the 0x27 set just before it.
                    if (c.S3 != c.S0)
                    {
                        {
                            uint T1 = 0x27u;
                            c.A0 = T1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u);
                        }
                    }
                    else
                    {
                        {
                            uint T1 = 0x27u;
                            c.A0 = T1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u);
                        }
                        {
                            uint T1 = 0x2Au;
                            c.A0 = T1;
                            if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)42), c.A0, 0u);
                        }
                    }
                }
            }
        }
        else
        {
            {
                // V0 is set to 5 here as on the other path, but no comparison on this path reads
                // it.
                uint T1 = 5u;
                c.V0 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(2, 0, unchecked((ushort)5), c.V0, 0u);
            }
            {
                uint T0 = c.S1 + 0x18u;
                uint T1 = pm.ReadU32(T0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                c.A0 = T1;
            }
            {
                // For result 6, func_8013A3AC receives the word at offset 0x18 with A1 = 0.
                // func_8013AD9C makes the same call with A1 = 1.
                uint T1 = 0u;
                c.A1 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(5, 0, c.A1);
            }
            {
                uint T1 = 0x8013ACD0u;
                c.RA = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            }
            func_8013A3AC(c, m);
            {
                uint T1 = 0x27u;
                c.A0 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u);
            }
        }
        {
            uint T1 = 0x8013AD7Cu;
            c.RA = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        }
        // Every path arrives here with A0 set to either 0x27 or 0x2A.
        func_80134E88(c, m);
        {
            // Reloads RA and S0 to S3 from the frame, then releases the 40 bytes. No return
            // statement follows, so the method simply ends.
            uint T0 = c.SP + 0x20u;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, T0, T1);
            c.RA = T1;
        }
        {
            uint T0 = c.SP + 0x1Cu;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(19, T0, T1);
            c.S3 = T1;
        }
        {
            uint T0 = c.SP + 0x18u;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(18, T0, T1);
            c.S2 = T1;
        }
        {
            uint T0 = c.SP + 0x14u;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(17, T0, T1);
            c.S1 = T1;
        }
        {
            uint T0 = c.SP + 0x10u;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, T0, T1);
            c.S0 = T1;
        }
        {
            uint T0 = c.SP;
            uint T1 = c.SP + 40u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)40), T1, T0);
            c.SP = T1;
        }
    }

    /// <summary>
    /// Checks func_8013FB74's result for the word at offset 0x1C of the structure in A0. For 6 it
    /// calls func_8013A3AC on the word at offset 0x18 with A1 = 1 and then func_80134E88 with 0x27.
    /// For any other value it passes the structure to func_8013AC8C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8013AD9C(CpuContext c, IMemory m)
    {
        var pm = (PSMemory)m;
        ExecutionTrace.Enter(0x8013AD9Cu);
        {
            // Opens a 24-byte frame holding S0 at offset 16 and RA at offset 20.
            uint T0 = c.SP;
            c.SP = c.SP - 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)(-24)), c.SP, T0);
        }
        pm.WriteU32(c.SP + 16u, c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16u, c.S0);
        {
            // S0 keeps the structure address so that it is still available after func_8013FB74
            // returns.
            uint T1 = c.A0;
            c.S0 = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Move(16, 4, c.S0);
        }
        pm.WriteU32(c.SP + 20u, c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20u, c.RA);
        {
            uint T0 = c.S0 + 0x1Cu;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
            c.A0 = T1;
        }
        {
            uint T1 = 0x8013ADB8u;
            c.RA = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        }
        func_8013FB74(c, m);
        {
            uint T1 = 6u;
            c.V1 = T1;
            if (Pgxp.CpuTracking) PgxpCpu.Ori(3, 0, unchecked((ushort)6), c.V1, 0u);
        }
        // Here the result is compared in V0 directly against the 6 held in V1, without first being
        // moved to another register.
        if (c.V0 == c.V1)
        {
            {
                uint T0 = c.S0 + 0x18u;
                uint T1 = pm.ReadU32(T0);
                if (Pgxp.CpuTracking) PgxpCpu.Lw(4, T0, T1);
                c.A0 = T1;
            }
            {
                uint T1 = 1u;
                c.A1 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(5, 0, unchecked((ushort)1), c.A1, 0u);
            }
            {
                uint T1 = 0x8013ADD0u;
                c.RA = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            }
            func_8013A3AC(c, m);
            {
                uint T1 = 0x27u;
                c.A0 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, unchecked((ushort)39), c.A0, 0u);
            }
            {
                uint T1 = 0x8013ADD8u;
                c.RA = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            }
            func_80134E88(c, m);
        }
        else
        {
            {
                // The structure address goes back into A0. func_8013AC8C then calls func_8013FB74
                // again itself rather than receiving this result.
                uint T0 = c.S0;
                uint T1 = T0;
                c.A0 = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 16, c.A0);
            }
            {
                uint T1 = 0x8013ADE8u;
                c.RA = T1;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            }
            func_8013AC8C(c, m);
        }
        {
            // Restores RA and S0 and releases the frame on both paths.
            uint T0 = c.SP + 0x14u;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(31, T0, T1);
            c.RA = T1;
        }
        {
            uint T0 = c.SP + 0x10u;
            uint T1 = pm.ReadU32(T0);
            if (Pgxp.CpuTracking) PgxpCpu.Lw(16, T0, T1);
            c.S0 = T1;
        }
        {
            uint T0 = c.SP;
            uint T1 = c.SP + 24u;
            if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, unchecked((short)24), T1, T0);
            c.SP = T1;
        }
        return;
    }
}
