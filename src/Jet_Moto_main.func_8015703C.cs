/*
 * Loads a sound bank through SsVabOpen, retrying on failure, and later closes it. func_8015703C
 * sign-extends each SsVabOpen result to 16 bits and stores it in the word at 0x80170000 + 14404.
 * That word is shared state: func_801570E4 reads it, asks func_801570D8 whether it differs from
 * -1, and only then passes it to SsVabClose and resets it to -1. The open path should run before
 * the close path; a second close is skipped because of that reset. Each register change is
 * mirrored into Pgxp tracking, keyed by MIPS register number, when tracking is on.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Pgxp;
using System.Runtime.CompilerServices;
using static RecompOne.Runtime.Interrupts;

namespace Recompiled;

public static partial class Jet_Moto_main
{
    /// <summary>
    /// Opens a bank using the caller's A0 and a fixed address in A1. If the first attempt returns
    /// -1, it polls and retries up to 20 more times. It then calls SsVabTransCompleted(1) and
    /// restores the saved registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8015703C(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x8015703CU);
        uint _tv0, _tv1, _tv2, _tv3, _tv4, _tv5, _tv6, _tv7, _tv8, _tv9, _tv10, _tv11, _tv12, _tv13, _tv14, _tv15;
        // Reserves a 32-byte frame whose slots at SP+16..28 hold S0, S1, S2 and RA until the
        // epilogue.
        _tv0 = c.SP;
        c.SP -= 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -32, c.SP, _tv0);
        ps.WriteU32(((c.SP + 20)), c.S1);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(17, c.SP + 20, c.S1);
        // S1 keeps the argument because A0 is not preserved across the call, and each retry needs
        // it.
        c.S1 = c.A0;
        if (Pgxp.CpuTracking) PgxpCpu.Move(17, 4, c.S1);
        ps.WriteU32(((c.SP + 16)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        _tv1 = 0;
        // S0 is the retry budget and is counted down once per attempt made inside the loop.
        c.S0 = 20;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(16, 0, 20, c.S0, _tv1);
        // lui plus addi builds 0x80170000 + 13892, the second argument passed on every attempt.
        c.A1 = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
        _tv2 = c.A1;
        c.A1 += 13892;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 13892, c.A1, _tv2);
        ps.WriteU32(((c.SP + 28)), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 28, c.RA);
        ps.WriteU32(((c.SP + 24)), c.S2);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(18, c.SP + 24, c.S2);
        // The constant RA is the return address the emulated call would use.
        c.RA = 2148888676;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SsVabOpen(c, m);
        _tv3 = c.V0;
        // The shift pair sign-extends the low 16 bits, so 0x0000FFFF becomes 0xFFFFFFFF, which
        // matches the -1 compared below.
        c.V0 <<= 16;
        if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _tv3);
        _tv4 = c.V0;
        c.V0 = (uint)((int)c.V0 >> 16);
        if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _tv4);
        c.V1 = 4294967295;
        if (Pgxp.CpuTracking) PgxpCpu.Const(3, c.V1);
        c.At = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
        // The result is stored before it is checked, so the global always holds the latest
        // attempt, failed or not.
        ps.WriteU32(((c.At + 14404)), c.V0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 14404, c.V0);
        // Retries happen only when the first result is exactly -1.
        if ((c.V0 == c.V1))
        {
            c.S2 = 4294967295;
            if (Pgxp.CpuTracking) PgxpCpu.Const(18, c.S2);
            while (true)
            {
                ExecutionTrace.Block(0x80157084U);
                // Poll runs at the top of every iteration, including the one that finds the budget
                // used up.
                Poll(c, m);
                // With S0 starting at 20 and every failure decrementing it, the loop ends after 20
                // retries, which is 21 SsVabOpen calls in all.
                if (!(((int)c.S0 > 0))) break;
                c.A1 = 2148990976;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(5, c.A1);
                _tv5 = c.A1;
                c.A1 += 13892;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(5, 5, 13892, c.A1, _tv5);
                c.A0 = c.S1;
                if (Pgxp.CpuTracking) PgxpCpu.Move(4, 17, c.A0);
                c.RA = 2148888732;
                if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
                SsVabOpen(c, m);
                _tv6 = c.V0;
                c.V0 <<= 16;
                if (Pgxp.CpuTracking) PgxpCpu.Sll(2, 2, 16, c.V0, _tv6);
                _tv7 = c.V0;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (Pgxp.CpuTracking) PgxpCpu.Sra(2, 2, 16, c.V0, _tv7);
                c.At = 2148990976;
                if (Pgxp.CpuTracking) PgxpCpu.Lui(1, c.At);
                ps.WriteU32(((c.At + 14404)), c.V0);
                if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.At + 14404, c.V0);
                // A result other than -1 ends the loop. S0 is still decremented, but its value is
                // discarded when S0 is restored.
                if (!((c.V0 == c.S2)))
                {
                    _tv9 = c.S0;
                    c.S0 -= 1;
                    if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, _tv9);
                    break;
                }
                _tv8 = c.S0;
                c.S0 -= 1;
                if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, -1, c.S0, _tv8);
            }
        }
        _tv10 = 0;
        // SsVabTransCompleted(1) is called whether or not the open succeeded.
        c.A0 = 1;
        if (Pgxp.CpuTracking) PgxpCpu.Ori(4, 0, 1, c.A0, _tv10);
        c.RA = 2148888764;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        SsVabTransCompleted(c, m);
        _tv11 = c.SP + 28;
        // Restores RA, S2, S1 and S0 from the frame in the reverse order of saving, then releases
        // the 32 bytes.
        c.RA = ps.ReadU32(_tv11);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _tv11, c.RA);
        _tv12 = c.SP + 24;
        c.S2 = ps.ReadU32(_tv12);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(18, _tv12, c.S2);
        _tv13 = c.SP + 20;
        c.S1 = ps.ReadU32(_tv13);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(17, _tv13, c.S1);
        _tv14 = c.SP + 16;
        c.S0 = ps.ReadU32(_tv14);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _tv14, c.S0);
        _tv15 = c.SP;
        c.SP += 32;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 32, c.SP, _tv15);
    }
    
    /// <summary>
    /// Returns 1 in V0 unless A0 is 0xFFFFFFFF. For example, A0 = 5 gives 1 and A0 = -1 gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801570D8(CpuContext c, IMemory m)
    {
        ExecutionTrace.Enter(0x801570D8U);
        uint _tv0, _tv1, _tv2, _tv3;
        _tv0 = 0;
        _tv1 = c.A0;
        // NOR with zero is a bitwise NOT, so only A0 = 0xFFFFFFFF yields 0.
        c.V0 = ~(_tv0 | _tv1);
        if (Pgxp.CpuTracking) PgxpCpu.Bitwise(2, 0, 4, c.V0, _tv0, _tv1);
        _tv2 = 0;
        _tv3 = c.V0;
        // An unsigned 0 < V0 turns any nonzero NOT result into 1.
        c.V0 = ((_tv2 < _tv3) ? 1u : 0u);
        if (Pgxp.CpuTracking) PgxpCpu.Sltu(2, 0, 2, c.V0, _tv2, _tv3);
    }
    
    /// <summary>
    /// Closes the bank recorded by the open routine, but only if the stored word is not -1, and
    /// then marks it closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801570E4(CpuContext c, IMemory m)
    {
        var ps = (PSMemory)m;
        ExecutionTrace.Enter(0x801570E4U);
        uint _tv0, _tv1, _tv2, _tv3, _tv4, _tv5, _tv6, _tv7;
        _tv0 = c.SP;
        c.SP -= 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, -24, c.SP, _tv0);
        ps.WriteU32(((c.SP + 16)), c.S0);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(16, c.SP + 16, c.S0);
        // S0 points at the same global word written after each SsVabOpen call.
        c.S0 = 2148990976;
        if (Pgxp.CpuTracking) PgxpCpu.Lui(16, c.S0);
        _tv1 = c.S0;
        c.S0 += 14404;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(16, 16, 14404, c.S0, _tv1);
        ps.WriteU32(((c.SP + 20)), c.RA);
        if (Pgxp.CpuTracking) PgxpCpu.Sw(31, c.SP + 20, c.RA);
        _tv2 = c.S0;
        c.A0 = ps.ReadU32(_tv2);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(4, _tv2, c.A0);
        c.RA = 2148888836;
        if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
        func_801570D8(c, m);
        _tv3 = c.V0;
        // Only the low byte of the 0-or-1 test result decides whether to close.
        c.V0 &= 255;
        if (Pgxp.CpuTracking) PgxpCpu.Andi(2, 2, 255, c.V0, _tv3);
        if ((c.V0 != 0))
        {
            _tv4 = c.S0;
            // The halfword load sign-extends again, matching the 16-bit value stored earlier.
            c.A0 = (uint)(short)(ps.ReadU16(_tv4));
            if (Pgxp.CpuTracking) PgxpCpu.Lh(4, _tv4, c.A0);
            c.RA = 2148888860;
            if (Pgxp.CpuTracking) PgxpCpu.Const(31, c.RA);
            SsVabClose(c, m);
            c.V0 = 4294967295;
            if (Pgxp.CpuTracking) PgxpCpu.Const(2, c.V0);
            // Writing -1 makes a later call see no open bank and skip SsVabClose.
            ps.WriteU32(c.S0, c.V0);
            if (Pgxp.CpuTracking) PgxpCpu.Sw(2, c.S0, c.V0);
        }
        // Restores RA and S0 and releases the 24-byte frame.
        _tv5 = c.SP + 20;
        c.RA = ps.ReadU32(_tv5);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(31, _tv5, c.RA);
        _tv6 = c.SP + 16;
        c.S0 = ps.ReadU32(_tv6);
        if (Pgxp.CpuTracking) PgxpCpu.Lw(16, _tv6, c.S0);
        _tv7 = c.SP;
        c.SP += 24;
        if (Pgxp.CpuTracking) PgxpCpu.Addi(29, 29, 24, c.SP, _tv7);
    }
    
}
